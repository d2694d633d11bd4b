using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.DataLoading;

/// <summary>
/// The instruments that have prices on one trading date.
/// </summary>
internal sealed class EodContext : IEodContext
{
    internal EodContext(IBacktestCurrentDate date, IReadOnlyList<IEodInstrumentContext> rankableInstruments)
    {
        TradingDate = date.CurrentDate;
        IsLastDayOfBacktest = date.IsLastDateOfBacktest;
        RankableInstruments = rankableInstruments;
    }

    public int CountRankableContexts => RankableInstruments.Count(context => !context.ExcludeFromRanking);
    public bool AreStrategyRulesApplied { get; set; }
    public bool IsTradelessDay => false;
    public bool IsLastDayOfBacktest { get; }
    public DateTime TradingDate { get; }
    public IReadOnlyList<IEodInstrumentContext> RankableInstruments { get; }

    /// <summary>
    /// Null for an instrument without prices on the trading date.
    /// </summary>
    public IEodInstrumentContext this[IInstrument instrument] => RankableInstruments.FirstOrDefault(context => context.Instrument.Equals(instrument))!;
}
