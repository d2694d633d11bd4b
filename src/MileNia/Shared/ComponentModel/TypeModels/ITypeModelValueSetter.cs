/*
 * Sets a random value on a model, optionally as a mutation or with data fitting.
 */
namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface ITypeModelValueSetter
   {
      bool IsRangeTypeModelValueSetter { get; }
      int PossibleValuesCount { get; }

      void SetRandomValue(bool isMutation = false, bool useDataFitting = false);
   }
}
