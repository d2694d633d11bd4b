/*
 * Holds the rule workers a run uses as init-only lists that default to empty, so a reader can
 * enumerate any list without a null check.
 */
using MileNia.Logic.Engine.StrategyRules;
using MileNia.Logic.Engine.StrategyRules.SystemRules;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// The workers of one backtest's rules; the kinds of worker its rules do not make stay empty.
/// </summary>
internal sealed class StrategyWorkerSet : IStrategyWorkerSet
{
    public IReadOnlyList<IStrategyRuleWorker> PropertyWorkers { get; init; } = [];
    /// <summary>
    /// Has no default: it stays null unless set, and the date loop calls it on every date past the
    /// lookback.
    /// </summary>
    public IBacktestSystemRuleWorker SystemWorker { get; init; }
    public IReadOnlyList<IRequiresTradingDateInitialization> TradingDateInitializationDependentWorkers { get; init; } = [];
    public IReadOnlyList<IStrategyRuleWorker> PositionEntryFilterWorkers { get; init; } = [];
    public IReadOnlyList<IStrategyRuleWorker> PositionExitFilterWorkers { get; init; } = [];
    public IReadOnlyList<IScoreRuleWorker> RankingWorkers { get; init; } = [];
    /// <summary>
    /// PositionHistoryTask makes one end-of-day data method per instrument from each factory here,
    /// and runs these before the ranking workers' methods.
    /// </summary>
    public IReadOnlyList<IEodHandlerFactory> EodDataHandlers { get; init; } = [];
    public IReadOnlyList<IEntryFilterSetterRuleWorker> PositionEntryFilterUpdateWorkers { get; init; } = [];
    public IReadOnlyList<IExitFilterSetterRuleWorker> PositionExitFilterUpdateWorkers { get; init; } = [];
    public IReadOnlyList<IEntryFilterRuleWorker> InstrumentPositionEntryFilteringWorkers { get; init; } = [];
    public IReadOnlyList<IExitFilterRuleWorker> InstrumentPositionExitFilteringWorkers { get; init; } = [];
    public IReadOnlyList<IEntryFilterRule> InstrumentCollectionPositionEntryFilteringWorkers { get; init; } = [];
    public IReadOnlyList<IExitFilterRule> InstrumentCollectionPositionExitFilteringWorkers { get; init; } = [];
    /// <summary>
    /// Throws NotSupportedException when read.
    /// </summary>
    public ITradeSignalsDescriptionBuilder TradeSignalsDescriptionBuilder => throw new NotSupportedException();
}
