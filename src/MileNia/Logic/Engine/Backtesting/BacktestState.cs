namespace MileNia.Logic.Engine.Backtesting;

internal sealed class BacktestState
{
}
