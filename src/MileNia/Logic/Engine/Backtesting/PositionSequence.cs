namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// Numbers the positions of a backtest, the first one after start.
/// </summary>
internal sealed class PositionSequence
{
    private int current;

    public PositionSequence(int start)
    {
        current = start;
    }

    internal int Next() => ++current;
}
