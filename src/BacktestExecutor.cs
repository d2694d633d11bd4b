using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Messaging;
using MileNia.Shared.Messaging;

/// <summary>
/// Runs one strategy's backtest off the calling thread and publishes its completion; the result
/// comes back with the default status.
/// </summary>
internal sealed class BacktestExecutor : IBacktestExecutor
{
    private readonly IStrategyBasic strategy;
    private readonly IBacktestRunner backtestRunner;

    internal BacktestExecutor(IStrategyBasic strategy, IBacktestRunner backtestRunner)
    {
        this.strategy = strategy;
        this.backtestRunner = backtestRunner;
    }

    public Task<BacktestStatusMessage> ExecuteAsync(BacktestExecutionContext context, BacktestOptions options, IProgressMessageBroker progressBroker, CancellationToken ct)
        => Task.Run(() =>
        {
            var result = backtestRunner.ExecuteBacktest(strategy, options, null!, ct);
            progressBroker.PublishProgress(100, new ProgressLogLine($"Backtest of strategy '{strategy.Name}' completed"));
            return new BacktestStatusMessage(default, result);
        }, ct);
}
