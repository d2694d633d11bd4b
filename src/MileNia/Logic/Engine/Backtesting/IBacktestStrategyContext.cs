/*
 * Gives a backtest's strategy context its date range.
 */
namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestStrategyContext
{
    IBacktestDateRange DateRange { get; }
}
