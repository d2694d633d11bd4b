/*
 * Builds a backtest result from a snapshot and a date range; every other part of the result starts
 * empty.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class BacktestResultFactory
{
    internal IBacktestResult CreateBacktestResult(IStrategyRuleBasedSnapshot strategySnapshot, IBacktestDateRange dateRange, EmptyBacktestData data) => new BacktestResult(strategySnapshot, dateRange);
}
