/*
 * Contracts for cloud backtest records: the backtest and its state, one serialized strategy per
 * generation and population slot, fitness summaries per generation, and the compute credit
 * balance. Generation records point back to a backtest through ParameterizedBacktestId together
 * with Generation.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   #region interfaces

   public interface ICloudBacktest
   {
      Guid BacktestId { get; set; }
      /// <summary>
      /// Takes CloudBacktestState values, of which Finished and Terminated are the marked final
      /// states.
      /// </summary>
      CloudBacktestState State { get; set; }
   }

   public interface ICloudBacktestGenerationStrategy
   {
      Guid ParameterizedBacktestId { get; set; }
      int Generation { get; set; }

      /// <summary>
      /// Display index should be set to the filter results in ui (i.e. sorted scenarios)
      /// </summary>
      int PopulationIndex { get; set; }
      /// <summary>
      /// The strategy and its metrics travel as serialized strings.
      /// </summary>
      string SerializedStrategy { get; set; }
      string SerializedMetrics { get; set; }
   }

   public interface ICloudBacktestGenerationSummary
   {
      Guid ParameterizedBacktestId { get; set; }
      int Generation { get; set; }
      double AverageFitnessIS { get; set; }
      double AverageFitnessOOS { get; set; }
      double BestFitnessIS { get; set; }
      double FitnessOOSForBestFitnessIS { get; set; }
   }

   public interface ICloudBacktestUsageInfo
   {
      double ReservedCloudComputeCredits { get; set; }
      double RemainingCloudComputeCredits { get; set; }
   }

   #endregion interfaces
}
