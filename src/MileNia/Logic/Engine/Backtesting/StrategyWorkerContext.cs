/*
 * Holds the snapshot, worker set and date range built at setup, read-only, for the step that runs
 * the dates. WorkerContext holds the worker set.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class StrategyWorkerContext : IStrategyWorkerContext
{
    internal StrategyWorkerContext(IStrategyRuleBasedSnapshot strategySnapshot, IStrategyWorkerSet workerContext, IBacktestDateRange dateRange)
    {
        StrategySnapshot = strategySnapshot;
        WorkerContext = workerContext;
        DateRange = dateRange;
    }

    public IStrategyRuleBasedSnapshot StrategySnapshot { get; }
    public IStrategyWorkerSet WorkerContext { get; }
    public IBacktestDateRange DateRange { get; }
}
