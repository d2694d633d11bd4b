/*
 * A type model made of several parameterizable type models, validated by value and
 * parameterization categories.
 */
using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IParameterizableMultiTypeModel : ITypeModel, IValidatedByCategory<ParameterizableTypeDataErrorCategory>
   {
      #region properties

      IEnumerable<IParameterizableTypeModel> ParameterizableTypeModels { get; }
      #endregion properties
   }
}
