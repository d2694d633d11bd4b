/*
 * Runs one backtest for a strategy and returns its result. Each call builds its own state and
 * helpers, computes the date range from the strategy and its benchmark, and sets up the run data.
 * It then runs a position-history task and then a metrics task. Both tasks share one execution
 * context, one result object and one metric collector.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services;
using MileNia.Logic.Engine.Services.Strategy;

/// <summary>
/// Holds only the injected services, so no run state carries over between calls.
/// </summary>
internal sealed class BacktestRunner(
    IStrategyDateService strategyDateService,
    IHistoricDataIOService historicDataIOService,
    ITradingDateService tradingDateService,
    ILicenseInfo licenseInfo)
    : IBacktestRunner
{
    private readonly IStrategyDateService _strategyDateService = strategyDateService;
    private readonly IHistoricDataIOService _historicDataIOService = historicDataIOService;
    private readonly ITradingDateService _tradingDateService = tradingDateService;
    private readonly ILicenseInfo _licenseInfo = licenseInfo;

    public IBacktestResult ExecuteBacktest(
        IStrategyBasic strategy,
        BacktestOptions options,
        Action<string>? progressCallback,
        CancellationToken cancellationToken)
    {
        // Both context booleans test the same state code, so they are always equal.
        var context = new BacktestExecutionContext(
            strategy,
            BacktestFlags.GetStateCode(0) != 0,
            BacktestFlags.GetStateCode(0) != 0);

        var backtestState = new BacktestState();
        // The runner is given this tracker, so both work over the same BacktestState created for
        // this call.
        var positionTracker = new PositionTracker(_licenseInfo, backtestState, _strategyDateService);
        var strategyRunner = new StrategyRunner(_licenseInfo, positionTracker, _strategyDateService);
        var taskFactory = new BacktestTaskFactory(
            _historicDataIOService,
            _tradingDateService,
            NullInstrumentDataIOService.Default,
            DefaultInstrumentProvider.Default);
        var resultFactory = new BacktestResultFactory();

        // The final argument is passed as null.
        var dateRange = _strategyDateService.CalculateBacktestDateRange(
            strategy,
            strategy.BenchmarkInstrument,
            options.IgnoreUserDefinedDates,
            null);

        // The position sequence and the backtest mode come from the same state code; the mode is
        // that code cast to the enum.
        var executionSetup = strategyRunner.SetupRunDataForBacktesting(
            strategy,
            strategy.BenchmarkInstrument,
            dateRange,
            new PositionSequence(BacktestFlags.GetStateCode(0)),
            (StrategyBacktestMode)BacktestFlags.GetStateCode(0));

        // Starts from empty backtest data; the tasks below fill the result in place.
        var result = resultFactory.CreateBacktestResult(
            executionSetup.StrategySnapshot,
            dateRange,
            EmptyBacktestData.Empty);

        var metricDataCollector = new MetricDataCollector(strategy);

        // The third flag reads state code 0 and the fourth reads state code 2.
        var positionHistoryTask = taskFactory.CreatePositionHistoryTask(
            executionSetup,
            strategy.BenchmarkInstrument,
            BacktestFlags.GetStateCode(0) != 0,
            BacktestFlags.GetStateCode(2) != 0);

        positionHistoryTask.Execute(context, result, metricDataCollector, progressCallback, cancellationToken);

        var strategyMetrics = new StrategyMetrics(strategy);
        var metricsTask = taskFactory.CreateMetricsTask(
            executionSetup.StrategySnapshot,
            strategyMetrics);

        // Runs after the history task, on the same result and collector.
        metricsTask.Execute(context, result, metricDataCollector, progressCallback, cancellationToken);

        return result;
    }
}
