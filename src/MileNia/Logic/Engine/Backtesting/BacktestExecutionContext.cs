/*
 * A public sealed class, constructed from a strategy and two trade-signal flags.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public sealed class BacktestExecutionContext
{
    public BacktestExecutionContext(IStrategy strategy, bool isTradeSimulation, bool mergeTradeSignalsAcrossStrategies)
    {
    }
}
