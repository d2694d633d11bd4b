using MileNia.Logic.Engine.Analyzing;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestStepTask
{
    /// <summary>
    /// The number of progress steps this task contributes. Execute writes its output into
    /// backtestResult instead of returning it, which is why IBacktestResult exposes setters.
    /// </summary>
    int TaskSteps { get; }

    /// <summary>
    /// Executes this task.
    /// </summary>
    /// <param name="executionContext">Execution context to utilize.</param>
    /// <param name="backtestResult">Output data for this backtest execution.</param>
    /// <param name="metricDataCollector">Running metric calculator to be fed data.</param>
    /// <param name="notifyTaskStepProgress">Used to provide notification of progress on the task step in preceeding portions of the backtest.</param>
    /// <param name="cancellationToken">Task cancellation token.</param>
    void Execute(BacktestExecutionContext executionContext, IBacktestResult backtestResult, IMetricDataCollector metricDataCollector, Action<string> notifyTaskStepProgress, CancellationToken cancellationToken);
}
