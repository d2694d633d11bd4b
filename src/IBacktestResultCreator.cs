/*
 * Builds a backtest result from a strategy snapshot, its date range and the validation result for
 * its historic data.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Backtesting.Validation;
using MileNia.Logic.Engine.Domain;

internal interface IBacktestResultCreator
{
    IBacktestResult CreateBacktestResult(IStrategySnapshot strategySnapshot, IBacktestDateRange dateRange, IHistoricDataContextValidationResult validationResult);
}
