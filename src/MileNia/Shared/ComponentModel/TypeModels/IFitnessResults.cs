/*
 * Fitness results per parameterization value: result counts for each value, a fitted value, top IS
 * and OOS scores, and four XY series of average and best fitness. Results arrive one at a time
 * through AddResult or are restored whole through RestoreSerializedData.
 */
using System.Collections.Generic;
using MileNia.Shared.Data;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IFitnessResults
   {
      #region properties

      string Name { get; set; }
      bool HasValues { get; }

      /// <summary>
      /// Keys are parameterization values as doubles; the values are result counts for each key.
      /// </summary>
      IDictionary<double, int> ResultCountPerParameterizationValue { get; }
      double FittedParameterizationValue { get; }

      double TopScoreIS { get; }
      double TopScoreOOS { get; }
      IXyDataDictionary AverageFitnessISSeries { get; }
      IXyDataDictionary AverageFitnessOOSSeries { get; }
      IXyDataDictionary BestFitnessISSeries { get; }
      IXyDataDictionary FitnessOOSForBestFitnessISSeries { get; }

      #endregion properties

      #region methods

      /// <returns> True if there are any unused parameterization values </returns>
      bool ContainsAnyEmptyResults();

      /// <summary>
      /// The parameterization value arrives already converted to a double, the same key form used
      /// by the result counts.
      /// </summary>
      void AddResult(double convertedParameterizationValue, IFitnessValues fitness);
      /// <summary>
      /// Takes the four series in the same order as the series properties, followed by the counts
      /// and the fitted value.
      /// </summary>
      void RestoreSerializedData(IXyDataDictionary averageFitnessISSeries,
                                 IXyDataDictionary averageFitnessOOSSeries,
                                 IXyDataDictionary bestFitnessISSeries,
                                 IXyDataDictionary fitnessOOSForBestFitnessISSeries,
                                 IDictionary<double, int> resultCounts,
                                 double fittedParameterizationValue);
      void Clear();
      void RestoreDataFrom(IFitnessResults fitnessResults);
      void CopyFrom(IFitnessResults source);
      bool CanUseFittedData();
      void CalculateBestFittedParameterizationValue();

      #endregion methods
   }
}
