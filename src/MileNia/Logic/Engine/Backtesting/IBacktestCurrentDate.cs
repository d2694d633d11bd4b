/*
 * Exposes the current and next dates of a backtest step, with flags for last date, out-of-sample
 * and lookback.
 */
namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestCurrentDate
{
    DateTime CurrentDate { get; }

    DateTime NextDate { get; }

    bool IsLastDateOfBacktest { get; }

    bool IsOutOfSample { get; }

    bool IsInLookbackPeriod { get; }
}
