/*
 * A typed model whose available items are offered as a read-only list of selectable descriptors.
 */
using MileNia.Shared.ComponentModel;
using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface ISelectableTypeModel<T, TDescriptor> : ITypeModel<T>
   {
      #region properties

      IReadOnlyList<Selectable<TDescriptor>> SelectableAvailableItems { get; }
      #endregion properties
   }
}
