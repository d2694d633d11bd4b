namespace MileNia.Logic.Engine.Backtesting;

public sealed class PositionPrice
{
}
