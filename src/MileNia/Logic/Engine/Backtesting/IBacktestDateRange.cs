/*
 * Describes a backtest's date span, including lookback and trade sub-ranges, and yields a date
 * enumerator.
 */
using MileNia.Shared;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestDateRange
{
    int YearCount { get; }

    DateTime LookbackDateFrom { get; }

    DateTime EndDate { get; }

    int LookbackOffset { get; }

    IDateRange FullRange { get; }

    IDateRange TradeRange { get; }

    /// <summary>
    /// Because the enumerator has Current and MoveNext, foreach works on this type through C#'s
    /// pattern-based enumeration.
    /// </summary>
    IBacktestDateRangeEnumerator GetEnumerator();
}
