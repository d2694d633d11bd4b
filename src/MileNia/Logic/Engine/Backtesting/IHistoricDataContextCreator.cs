/*
 * Builds a historic data context from a rule-based strategy, a benchmark and a backtest mode.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public interface IHistoricDataContextCreator
{
    IHistoricDataContext Create(IStrategyRuleBased strategy, IInstrument benchmarkInstrument, StrategyBacktestMode backtestMode);
}
