/*
 * Records a backtest's position groups, one per trading date, in the order they are added. Every
 * query is computed afresh from that list: the dates, the flattened positions, and the last info
 * of each position grouped by position.
 */
using System.Collections;
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class PositionHistory : IPositionHistory
{
    private readonly List<ITradingDatePositionGroup> groups = [];

    public int Count => groups.Count;
    /// <summary>
    /// Dates come out in the order the groups were added.
    /// </summary>
    public IEnumerable<DateTime> TradingDates => groups.Select(group => group.TradingDate);
    public IEnumerable<IPositionDateInfo> Positions => groups.SelectMany(group => group.Positions);

    /// <summary>
    /// The last date of each position: its exit, or the last date of the backtest for one still held.
    /// </summary>
    public IEnumerable<IPositionDateInfo> FinalTradePositions => Positions.GroupBy(position => position.Position).Select(dates => dates.Last());

    /// <summary>
    /// No check on date order or duplicate dates.
    /// </summary>
    public void Add(ITradingDatePositionGroup tradingDateGroup) => groups.Add(tradingDateGroup);

    public void UpdateInSamplePeriods(IInSamplePeriodsContext inSamplePeriodsContext) => throw new NotSupportedException();

    public IEnumerator<ITradingDatePositionGroup> GetEnumerator() => groups.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
