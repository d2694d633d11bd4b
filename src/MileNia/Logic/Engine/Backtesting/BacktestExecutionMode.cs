/*
 * Says how a backtest run was started or what it is used for.
 */
namespace MileNia.Logic.Engine.Backtesting;

public enum BacktestExecutionMode
{
    UserInitiatedBacktest,

    UnattendedBacktest,

    TradeSimulation,
}
