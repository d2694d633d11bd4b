/*
 * Picks the trading strategy configurations whose next execution time has passed and looks up each
 * one's strategy. It then hands all of them to the portfolio backtest runner as a single request.
 * Initialize does nothing. Dispose cancels the token that every run receives.
 */
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Messaging;
using MileNia.Logic.Services.Trading;

/// <summary>
/// Runs the backtests of the scheduled strategies that are due. Disposing the job cancels a run
/// in progress.
/// </summary>
internal sealed class AutoTradeJob : IJob
{
    private readonly ITradingStrategyConfigurationService strategyService;
    private readonly IStrategyRepository strategyRepository;
    private readonly PortfolioBacktestRunner portfolioBacktestRunner;
    /// <summary>
    /// Its token goes to every run. After Dispose it stays cancelled, so any later ExecuteAsync
    /// call starts with a cancelled token.
    /// </summary>
    private readonly CancellationTokenSource stopping = new();

    internal AutoTradeJob(ITradingStrategyConfigurationService strategyService, IStrategyRepository strategyRepository, PortfolioBacktestRunner portfolioBacktestRunner)
    {
        this.strategyService = strategyService;
        this.strategyRepository = strategyRepository;
        this.portfolioBacktestRunner = portfolioBacktestRunner;
    }

    public void Initialize()
    {
    }

    public Task ExecuteAsync()
    {
        // One timestamp is taken for all comparisons; a configuration is due when its
        // NextExecutionUtc is at or before it.
        var now = DateTime.UtcNow;
        // A strategy id that isn't found adds nothing instead of failing. The list may end up
        // empty and is still passed to the runner.
        var dueStrategies = strategyService.GetTradingStrategyConfigurations()
            .Where(configuration => configuration.NextExecutionUtc <= now)
            .SelectMany(configuration => strategyRepository.GetStrategy(configuration.StrategyId).Match(strategy => [strategy], _ => Array.Empty<IStrategy>()))
            .ToList();

        return portfolioBacktestRunner.ExecuteAsync(new BacktestRequest(dueStrategies), stopping.Token);
    }

    public void Dispose() => stopping.Cancel();
}
