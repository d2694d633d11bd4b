/*
 * Collects fitness results across possible combinations of non-range type models and exposes the
 * top results and the best fitted value. AddResult takes the fitness, the type model, the
 * non-range models, and flags for a disabled rule, data fitting and instrument mapping updates.
 */
using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IFitnessResultsManager
   {
      bool HasValues { get; }

      #region properties

      IReadOnlyList<int> InstrumentIndexMappings { get; }

      #endregion properties

      #region methods

      /// <returns> A list of all possible results as well as the top result </returns>
      IList<IFitnessResults> GetFitnessResultsPerPossibleCombination();

      /// <summary>
      /// Nullable, so no best fitted value may be available for the given non-range models.
      /// </summary>
      double? GetBestFittedParameterizationValue(IReadOnlyList<IParameterizableNonRangeTypeModel> nonRangeTypeModels);

      IFitnessResults GetTopResults();


      void AddResult(IFitnessValues fitness,
                     bool isRuleDisabled,
                     IParameterizableTypeModel typeModel,
                     IReadOnlyList<IParameterizableNonRangeTypeModel> nonRangeTypeModels,
                     bool useDataFitting,
                     bool updateInstrumentMappings);

      #endregion methods
   }
}
