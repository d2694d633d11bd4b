/*
 * Accumulates position history per trading date, then builds a metric collection for given
 * in-sample settings.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Analyzing;

public interface IMetricDataCollector
{
    void AddPositionHistoryData(ITradingDatePositionGroup positionGroup);

    /// <summary>
    /// Called after data has been added; the in-sample context decides how the collected data is
    /// split.
    /// </summary>
    IMetricCollection CreateMetrics(IInSamplePeriodsContext inSamplePeriodsContext);
}
