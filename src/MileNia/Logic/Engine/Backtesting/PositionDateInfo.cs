/*
 * Each info points to the previous info of the same position, which forms a chain back to the
 * entry. OpeningPositionDateInfo and PositionDuration walk this chain recursively. Values and
 * gains multiply or divide this date's OpenPrice and ClosePrice by the Shares and EntryPrice kept
 * on the shared Position, so a change to those shows on every date of the position.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// One position on one trading date. Its open price is the entry price on the day of entry and the
/// exit price on the day of exit, when its close price is the exit price too. Before its entry
/// order fills, a position is announced by an info whose action is EnterOnNextOpen.
/// </summary>
internal sealed class PositionDateInfo : IPositionDateInfo
{
    private readonly Position position;
    /// <summary>
    /// Null on a position's first info.
    /// </summary>
    private readonly PositionDateInfo? previous;

    internal PositionDateInfo(Position position, DateTime tradingDate, IOhlcvAdjusted eodData, PositionDateInfo? previous, PositionDateInfoAction action)
    {
        this.position = position;
        this.previous = previous;
        TradingDate = tradingDate;
        EodData = eodData;
        PositionAction = action;
    }

    public IPosition Position => position;
    public DateTime TradingDate { get; }
    public IOhlcvAdjusted EodData { get; }
    public PositionDateInfoAction PositionAction { get; set; }
    /// <summary>
    /// On the first info this returns null despite its non-null type.
    /// </summary>
    public IPositionDateInfo PreviousPositionDateInfo => previous!;
    public IPositionDateInfoUI PreviousPositionDateInfoUI => previous!;
    /// <summary>
    /// For example, for the chain entry, hold, exit, every info returns the entry info.
    /// </summary>
    public IPositionDateInfo OpeningPositionDateInfo => previous?.OpeningPositionDateInfo ?? this;
    /// <summary>
    /// Only ExitOnOpen counts; the next-open variants only announce an exit.
    /// </summary>
    public bool IsExitPosition => PositionAction == PositionDateInfoAction.ExitOnOpen;
    /// <summary>
    /// True for both actions that exit at the next open.
    /// </summary>
    internal bool IsExitingOnNextOpen => PositionAction is PositionDateInfoAction.EnterOnOpen_ExitOnNextOpen or PositionDateInfoAction.HoldOnOpen_ExitOnNextOpen;
    /// <summary>
    /// Null when there is no end-of-day data.
    /// </summary>
    public DateTime? LastKnownTradingDate => EodData?.TradingDate;
    public string InstrumentDescription => position.Instrument.Description;
    internal double OpenPrice { get; set; }
    internal double ClosePrice { get; set; }
    /// <summary>
    /// For example, 10 shares at an open of 50 are worth 500.
    /// </summary>
    public double PositionValueAtOpen => position.Shares * OpenPrice;
    public double PositionValueAtClose => position.Shares * ClosePrice;
    /// <summary>
    /// A fraction, not a percent: an entry at 40 and an open of 50 give 0.25. An EntryPrice of 0
    /// gives Infinity or NaN.
    /// </summary>
    public double PositionGainAtOpen => OpenPrice / position.EntryPrice - 1;
    public double PositionGainAtClose => ClosePrice / position.EntryPrice - 1;
    /// <summary>
    /// On the first info it compares the close with the same day's open: an open of 50 and a close
    /// of 55 give 0.1.
    /// </summary>
    public double GainSincePreviousClose => ClosePrice / (previous?.ClosePrice ?? OpenPrice) - 1;
    /// <summary>
    /// The trading dates the position has been held at the close.
    /// </summary>
    public int PositionDuration => (previous?.PositionDuration ?? 0) + (IsExitPosition ? 0 : 1);
    public double PositionWeightAtOpen { get; set; }
    public double PositionWeightAtClose { get; set; }
    public int Rank { get; internal set; }
    public string ExitReason { get; internal set; } = string.Empty;

    public ITradingDatePositionWeightGroup Group => throw new NotSupportedException();
    public bool IsPositionActionInherited => throw new NotSupportedException();
    public double GroupDependentPositionWeight => throw new NotSupportedException();
    public double PremarketGainSincePreviousClose => throw new NotSupportedException();
    public double PositionSlippage => throw new NotSupportedException();
    public double CashBufferWeightAtOpen { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public double CashBufferWeightAtClose { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public double ShortDebtWeightAtOpen { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public double ShortDebtWeightAtClose { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public double WeightedGainSincePreviousClose => throw new NotSupportedException();
    public double WeightedPremarketGainSincePreviousClose => throw new NotSupportedException();
    public int[] RankDetails => throw new NotSupportedException();
}
