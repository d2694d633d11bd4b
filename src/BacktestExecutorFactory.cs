using MileNia.Logic.Engine.Domain;

/// <summary>
/// Makes an executor for a strategy over a backtest runner of its own.
/// </summary>
internal sealed class BacktestExecutorFactory : IBacktestExecutorFactory
{
    private readonly Func<IBacktestRunner> createBacktestRunner;

    internal BacktestExecutorFactory(Func<IBacktestRunner> createBacktestRunner)
    {
        this.createBacktestRunner = createBacktestRunner;
    }

    public IBacktestExecutor Create(IStrategy strategy) => new BacktestExecutor((IStrategyBasic)strategy, createBacktestRunner());
}
