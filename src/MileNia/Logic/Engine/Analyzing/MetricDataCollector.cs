using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Analyzing;

internal sealed class MetricDataCollector : IMetricDataCollector
{
    internal MetricDataCollector(IStrategyBasic strategy)
    {
    }

    public void AddPositionHistoryData(ITradingDatePositionGroup positionGroup) => throw new NotImplementedException();

    public IMetricCollection CreateMetrics(IInSamplePeriodsContext inSamplePeriodsContext) => throw new NotImplementedException();
}
