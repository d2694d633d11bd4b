/*
 * Built empty for one date and filled once. PositionTracker.FinishTradingDate copies in the date's
 * records and amounts, and PositionHistoryTask sets the gains after the system rule has run. Both
 * lists are exposed read-only.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// The positions of one trading date, with the portfolio's worth at the open and the close and the
/// gains of the backtest and its benchmark. PositionStartNotifications holds the positions ordered
/// to be entered on the next open.
/// </summary>
internal sealed class TradingDatePositionGroup : ITradingDatePositionGroup
{
    private readonly List<IPositionDateInfo> positions = [];
    private readonly List<IPositionDateInfo> positionStartNotifications = [];

    /// <summary>
    /// The date flags are copied from the current date at construction.
    /// </summary>
    internal TradingDatePositionGroup(IBacktestCurrentDate date, bool isTradelessDay)
    {
        TradingDate = date.CurrentDate;
        IsLastDateOfBacktest = date.IsLastDateOfBacktest;
        IsOutOfSample = date.IsOutOfSample;
        IsTradelessDay = isTradelessDay;
    }

    public DateTime TradingDate { get; }
    /// <summary>
    /// Counts only position records; queued entries do not make a group non-empty.
    /// </summary>
    public bool IsEmpty => positions.Count == 0;
    public bool IsTradelessDay { get; }
    public bool IsLastDateOfBacktest { get; }
    public bool IsOutOfSample { get; set; }
    /// <summary>
    /// Computed from the records on each read.
    /// </summary>
    public bool HasExitPositions => positions.Any(position => position.IsExitPosition);
    public double BenchmarkGainSincePreviousClose { get; set; }
    public double BacktestGainSincePreviousClose { get; set; }
    public double BacktestCompoundedGain { get; internal set; }
    public double BenchmarkCompoundedGain { get; internal set; }
    public double PortfolioAmountOpen { get; internal set; }
    public double PortfolioAmountClose { get; internal set; }
    public IReadOnlyList<IPositionDateInfo> Positions => positions;
    public IReadOnlyList<IPositionDateInfo> PositionStartNotifications => positionStartNotifications;
    /// <summary>
    /// These three properties throw NotSupportedException when read.
    /// </summary>
    public IReadOnlyList<IPositionDateInfoUI> CurrentPositionsGroupedByInstrument => throw new NotSupportedException();
    public IReadOnlyList<IPositionDateInfoUI> ExitPositionsGroupedByInstrument => throw new NotSupportedException();
    public ICashBuffer CashBuffer => throw new NotSupportedException();

    /// <summary>
    /// Adds to the end of the list; duplicates are kept.
    /// </summary>
    public void AddPosition(IPositionDateInfo positionToAdd) => positions.Add(positionToAdd);

    public void AddPositions(IEnumerable<IPositionDateInfo> positionsToAdd) => positions.AddRange(positionsToAdd);

    internal void AddPositionStartNotifications(IEnumerable<IPositionDateInfo> notifications) => positionStartNotifications.AddRange(notifications);
}
