/*
 * View of one trading date: rankable instrument contexts and their count, an indexer by
 * instrument, tradeless and last-day flags, and a settable rules-applied marker.
 */
using System;
using System.Collections.Generic;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.DataLoading;

// Container for one trading date
public interface IEodContext
{
    int CountRankableContexts { get; }
    bool AreStrategyRulesApplied { get; set; }
    bool IsTradelessDay { get; }
    bool IsLastDayOfBacktest { get; }
    DateTime TradingDate { get; }
    IReadOnlyList<IEodInstrumentContext> RankableInstruments { get; }
    IEodInstrumentContext this[IInstrument instrument] { get; }
}
