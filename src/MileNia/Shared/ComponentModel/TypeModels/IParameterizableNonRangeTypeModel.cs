using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   /// <summary>
   /// The stable generically cross-implemented interface for description and parameterization support.
   /// </summary>
   public interface IParameterizableNonRangeTypeModel : IParameterizableTypeModel
   {
      #region properties

      /// <summary>
      /// These are the values as display names, for models whose values are not a numeric range.
      /// </summary>
      IEnumerable<string> PossibleNamedParameterizationValues { get; }
      #endregion properties
   }
}
