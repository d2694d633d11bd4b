/*
 * A response carrying cloud backtests with their generation summaries and strategies as read-only
 * lists. It also carries credit usage, a last-modified time and a ContainsData flag.
 */
using System.Collections.Generic;

namespace MileNia.Shared.Api
{
   /// <summary>
   /// Each type parameter must be a class that implements the matching domain interface and has a
   /// parameterless constructor, which lets generic code create instances.
   /// </summary>
   public interface ICloudBacktestDataResponse<T, TSummary, TStrategy>
                                where T : class, MileNia.Shared.Api.Domain.ICloudBacktest, new()
                                where TSummary : class, MileNia.Shared.Api.Domain.ICloudBacktestGenerationSummary, new()
                                where TStrategy : class, MileNia.Shared.Api.Domain.ICloudBacktestGenerationStrategy, new()
   {
      IReadOnlyList<T> CloudBacktests { get; }
      IReadOnlyList<TSummary> CloudBacktestGenerationSummaries { get; }
      IReadOnlyList<TStrategy> CloudBacktestGenerationStrategies { get; }
      Domain.ICloudBacktestUsageInfo CloudBacktestUsageInfo { get; }
      bool ContainsData { get; }
      System.DateTime LastModifiedUtc { get; }
   }
}
