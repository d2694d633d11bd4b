/*
 * Checks a strategy's historic data for a given backtest mode and options, and returns the
 * validation result.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting.Validation;

public interface IHistoricDataContextValidator
{
    IHistoricDataContextValidationResult Validate(IStrategy strategy, StrategyBacktestMode strategyBacktestMode, BacktestOptions options);
}
