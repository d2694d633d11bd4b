/*
 * Steps through backtest dates: call MoveNext, then read Current while it returns true.
 */
namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestDateRangeEnumerator
{
    IBacktestCurrentDate Current { get; }

    bool MoveNext();
}
