/*
 * Declares the context and worker contracts that a backtest step reads while it runs. A portfolio
 * context holds a snapshot plus its member contexts, and a worker context holds a rule-based
 * snapshot plus a set of rule workers. Filters are exposed as delegates, so a caller fetches a
 * delegate once and then calls it for each instrument or date.
 */
using System;
using System.Collections.Generic;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;
using MileNia.Logic.Engine.StrategyRules.InstrumentRules;
using MileNia.Logic.Engine.StrategyRules.PortfolioRules;
using MileNia.Logic.Engine.StrategyRules.SystemRules;

internal interface IPortfolioStrategyContext : IBacktestStrategyContext
{
    IStrategySnapshot StrategySnapshot { get; }
    IMemberContextCollection MemberContexts { get; }
}

internal interface IStrategyWorkerContext : IBacktestStrategyContext
{
    IStrategyRuleBasedSnapshot StrategySnapshot { get; }
    IStrategyWorkerSet WorkerContext { get; }
}

internal interface ITradingDatePositionCalculator
{
    void Calculate(ITradingDatePositionGroup group, IEodContext context);
}

internal interface IOrderFactory
{
    /// <summary>
    /// Each property returns a factory rather than an order: calling the delegate with an
    /// instrument yields an order for that instrument.
    /// </summary>
    Func<IInstrument, IOrder> CreateEntryOrder { get; }
    Func<IInstrument, IOrder> CreateExitOrder { get; }
    bool WillEntryOrderBeFilled(PositionCategory category, DateTime date, IEodInstrumentContext context);
}

internal interface IExitReasonFactory
{
    string CreateExitReason(IEodInstrumentContext context);
}

internal interface IInstrumentAllowanceFilter
{
    /// <summary>
    /// The delegate takes an instrument context, an integer and a set of integers, and returns a
    /// bool that allows or rejects the instrument.
    /// </summary>
    Func<IEodInstrumentContext, int, HashSet<int>, bool> Allow { get; }
}

internal interface IIncludeFilterWorker : IStrategyRuleWorker
{
    /// <summary>
    /// Returns a delegate on each call that takes an instrument context and an integer.
    /// </summary>
    Func<IEodInstrumentContext, int, bool> CreateIncludeFilter();
}

internal interface IDateAllowanceFilter
{
    Func<DateTime, IEodInstrumentContext, bool> Allow { get; }
}

internal interface IRankingExclusionWorker : IStrategyRuleWorker
{
    bool ExcludeFromRanking(IEodInstrumentContext context);
}

/// <summary>
/// Groups one strategy's workers into separate read-only lists, one per property, plus a single
/// system worker and a trade-signal description builder.
/// </summary>
internal interface IStrategyWorkerSet
{
    IReadOnlyList<IStrategyRuleWorker> PropertyWorkers { get; }
    IBacktestSystemRuleWorker SystemWorker { get; }
    IReadOnlyList<IRequiresTradingDateInitialization> TradingDateInitializationDependentWorkers { get; }
    IReadOnlyList<IStrategyRuleWorker> PositionEntryFilterWorkers { get; }
    IReadOnlyList<IStrategyRuleWorker> PositionExitFilterWorkers { get; }
    IReadOnlyList<IScoreRuleWorker> RankingWorkers { get; }
    IReadOnlyList<IEodHandlerFactory> EodDataHandlers { get; }
    IReadOnlyList<IEntryFilterSetterRuleWorker> PositionEntryFilterUpdateWorkers { get; }
    IReadOnlyList<IExitFilterSetterRuleWorker> PositionExitFilterUpdateWorkers { get; }
    IReadOnlyList<IEntryFilterRuleWorker> InstrumentPositionEntryFilteringWorkers { get; }
    IReadOnlyList<IExitFilterRuleWorker> InstrumentPositionExitFilteringWorkers { get; }
    IReadOnlyList<IEntryFilterRule> InstrumentCollectionPositionEntryFilteringWorkers { get; }
    IReadOnlyList<IExitFilterRule> InstrumentCollectionPositionExitFilteringWorkers { get; }
    ITradeSignalsDescriptionBuilder TradeSignalsDescriptionBuilder { get; }
}
