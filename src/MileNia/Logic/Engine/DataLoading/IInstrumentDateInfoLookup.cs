/*
 * Date cursor over EOD contexts: MoveNext receives the backtest's current date, and Current
 * exposes the resulting context.
 */
using MileNia.ChartPlugins.DateLine;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Util.Backtesting;

namespace MileNia.Logic.Engine.DataLoading;

public interface IInstrumentDateInfoLookup
{
    IEodContext Current { get; }
    void MoveNext(IBacktestCurrentDate currentTradingDate);
}
