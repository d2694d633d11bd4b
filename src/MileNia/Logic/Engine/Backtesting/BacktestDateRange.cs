using MileNia.Shared;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// The trading dates of a backtest: a lookback of LookbackOffset dates, in which the rules take in
/// prices, then the dates it trades on, and the trading date after the last one.
/// </summary>
internal sealed class BacktestDateRange : IBacktestDateRange
{
    private readonly IReadOnlyList<DateTime> tradingDates;
    private readonly DateTime nextTradingDate;

    internal BacktestDateRange(IReadOnlyList<DateTime> tradingDates, int lookbackOffset, DateTime nextTradingDate)
    {
        this.tradingDates = tradingDates;
        this.nextTradingDate = nextTradingDate;
        LookbackOffset = lookbackOffset;
    }

    public int YearCount => EndDate.Year - TradeRange.Start.Year + 1;
    public DateTime LookbackDateFrom => tradingDates[0];
    public DateTime EndDate => tradingDates[^1];
    public int LookbackOffset { get; }
    public IDateRange FullRange => new DateRange(LookbackDateFrom, EndDate);
    public IDateRange TradeRange => new DateRange(tradingDates[LookbackOffset], EndDate);

    public IBacktestDateRangeEnumerator GetEnumerator() => new Enumerator(this);

    private DateTime NextDate(int index) => index + 1 < tradingDates.Count ? tradingDates[index + 1] : nextTradingDate;

    private sealed class Enumerator(BacktestDateRange range) : IBacktestDateRangeEnumerator
    {
        private int index = -1;

        public IBacktestCurrentDate Current => new BacktestCurrentDate(range.tradingDates[index], range.NextDate(index), index == range.tradingDates.Count - 1, false, index < range.LookbackOffset);

        public bool MoveNext() => ++index < range.tradingDates.Count;
    }

    private sealed record BacktestCurrentDate(DateTime CurrentDate, DateTime NextDate, bool IsLastDateOfBacktest, bool IsOutOfSample, bool IsInLookbackPeriod) : IBacktestCurrentDate;
}
