/*
 * Builds the run context for one backtest from a strategy. Order matters: the tracker receives its
 * snapshot, sequence and order workers before the system rule's worker is handed the tracker. The
 * returned context carries the same snapshot and workers to the step that runs the dates.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services.Strategy;
using MileNia.Logic.Engine.StrategyRules.SystemRules;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// Sets a backtest up: a snapshot of the strategy, a worker for each of its rules, and the position
/// tracker that the system rule's worker and the order rules' workers run through.
/// </summary>
internal sealed class StrategyRunner
{
    private readonly PositionTracker positionTracker;

    internal StrategyRunner(ILicenseInfo licenseInfo, PositionTracker positionTracker, IStrategyDateService strategyDateService)
    {
        // Only the tracker is kept. The same instance is initialized on each setup, so a new setup
        // resets the cash and slots of any run still using it.
        this.positionTracker = positionTracker;
    }

    internal IStrategyWorkerContext SetupRunDataForBacktesting(IStrategyBasic strategy, IInstrument instrument, IBacktestDateRange dateRange, PositionSequence positionSequence, StrategyBacktestMode backtestMode)
    {
        var strategySnapshot = new StrategySnapshot(strategy, dateRange);
        // The order rules' workers must be entry and exit order rule workers, or the casts throw.
        positionTracker.Initialize(strategySnapshot, positionSequence, (IEntryOrderRuleWorker)strategy.OrderEntryRule.CreateWorker(), (IExitOrderRuleWorker)strategy.OrderExitRule.CreateWorker());

        var systemWorker = (IBacktestSystemRuleWorker)strategy.SystemRule.CreateWorker();
        // The system rule's worker must be a backtest system rule worker; it drives the tracker
        // during the run.
        systemWorker.Initialize(positionTracker);

        // Each filter worker list is built once and reused below, so the same worker objects
        // appear in both the general and the instrument lists.
        var entryFilterWorkers = strategy.PositionEntryFilterRules.Select(rule => rule.CreateWorker()).ToList();
        var exitFilterWorkers = strategy.PositionExitFilterRules.Select(rule => rule.CreateWorker()).ToList();
        // The Cast is checked when ToList runs, so a filter worker that is not of the instrument
        // filter kind throws here. Worker kinds not set keep their empty defaults.
        var workerSet = new StrategyWorkerSet
        {
            SystemWorker = systemWorker,
            RankingWorkers = strategy.RankingRules.Select(rule => (IScoreRuleWorker)rule.CreateWorker()).ToList(),
            PositionEntryFilterWorkers = entryFilterWorkers,
            PositionExitFilterWorkers = exitFilterWorkers,
            InstrumentPositionEntryFilteringWorkers = entryFilterWorkers.Cast<IEntryFilterRuleWorker>().ToList(),
            InstrumentPositionExitFilteringWorkers = exitFilterWorkers.Cast<IExitFilterRuleWorker>().ToList(),
        };

        return new StrategyWorkerContext(strategySnapshot, workerSet, dateRange);
    }
}
