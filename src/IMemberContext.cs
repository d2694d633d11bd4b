/*
 * Describes one member strategy of a portfolio and the collection that holds the members. A member
 * carries its snapshot, date range, workers, weight and replacement settings. Only TradePlanInfo
 * and FinalPositions are settable, so those two are where per-member output is written back.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

internal interface IMemberContext
{
    IStrategyRuleBasedSnapshot StrategySnapshot { get; }
    IBacktestDateRange StrategyDateRange { get; }
    IStrategyWorkerSet WorkerContext { get; }
    int Index { get; }
    double EffectiveWeight { get; }
    int CashEquivalentReplacementThreshold { get; }
    bool UseCashEquivalentReplacement { get; }
    bool UseShortEquivalentReplacement { get; }
    IStrategyRuleBasedSnapshot CashEquivalentStrategySnapshot { get; }
    IStrategyRuleBasedSnapshot ShortEquivalentStrategySnapshot { get; }
    bool HasInitialWeight { get; }
    string TradePlanInfo { get; set; }
    ITradingDatePositionGroup FinalPositions { get; set; }
}

internal interface IMemberContextCollection : IEnumerable<IMemberContext>
{
    int Count { get; }
    IEnumerable<IMemberContext> RootContexts { get; }
    IMemberContext this[IStrategyRuleBasedSnapshot strategySnapshot] { get; }
    IMemberContext this[int index] { get; }
    /// <summary>
    /// Both orderings return a collection of the same interface type, so callers can still index
    /// and enumerate the result.
    /// </summary>
    IMemberContextCollection OrderByLeastDependentFirst();
    IMemberContextCollection OrderByLeastDependentLast();
}
