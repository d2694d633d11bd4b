/*
 * Checks one backtest result and returns a pass or fail bool.
 */
using MileNia.Logic.Engine.Backtesting;

internal interface IBacktestResultValidator
{
    bool Validate(IBacktestResult result);
}
