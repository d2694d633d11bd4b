/*
 * Carries the options for a backtest; IgnoreUserDefinedDates reads back the value passed to the
 * constructor.
 */
namespace MileNia.Logic.Engine.Backtesting;

public sealed class BacktestOptions
{
    public BacktestOptions(BacktestExecutionMode executionMode, bool ignoreUserDefinedDates, bool isPseudoIntradayTest, IBacktestDateRange? dateRange)
    {
        IgnoreUserDefinedDates = ignoreUserDefinedDates;
    }

    public bool IgnoreUserDefinedDates { get; }
}
