/*
 * Groups step tasks and runs them to produce one backtest result.
 */
using MileNia.Shared.Messaging;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestTaskGroup
{
    void Add(IBacktestStepTask task);
        
    /// <summary>
    /// Adds extraSteps to the group's own step count.
    /// </summary>
    int CalculateSteps(int extraSteps);

    IBacktestResult Execute(BacktestExecutionContext executionContext, Action<ProgressLogLine> notifyTaskProgress, CancellationToken cancellationToken);
}
