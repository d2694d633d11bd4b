namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// The price per share at which a position is entered or exited.
/// </summary>
public sealed class PositionPrice
{
    public PositionPrice(double price)
    {
        Price = price;
    }

    public double Price { get; }
}
