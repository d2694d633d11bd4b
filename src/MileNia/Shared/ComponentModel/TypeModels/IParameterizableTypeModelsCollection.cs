/*
 * Groups type models into arrays: all models, non-range models, and each of these with value-range
 * models excluded.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IParameterizableTypeModelsCollection
   {
      #region properties

      IParameterizableTypeModel[] AllModels { get; }
      IParameterizableTypeModel[] ExcludingValueRangeModels { get; }
      IParameterizableNonRangeTypeModel[] NonRangeModels { get; }
      IParameterizableNonRangeTypeModel[] NonRangeExcludingValueRangeModels { get; }
      #endregion properties
   }
}
