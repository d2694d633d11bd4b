using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting.Tasks;

/// <summary>
/// Puts the metrics of the data the metric data collector was fed into the result.
/// </summary>
internal sealed class MetricsTask : IBacktestStepTask
{
    private readonly IStrategySnapshot strategySnapshot;

    internal MetricsTask(IStrategySnapshot strategySnapshot)
    {
        this.strategySnapshot = strategySnapshot;
    }

    public int TaskSteps => 1;

    public void Execute(BacktestExecutionContext executionContext, IBacktestResult backtestResult, IMetricDataCollector metricDataCollector, Action<string> notifyTaskStepProgress, CancellationToken cancellationToken)
    {
        backtestResult.MetricData.Update(metricDataCollector.CreateMetrics(strategySnapshot.InSamplePeriodsContext));
        notifyTaskStepProgress?.Invoke($"{backtestResult.MetricData.Count} metrics");
    }
}
