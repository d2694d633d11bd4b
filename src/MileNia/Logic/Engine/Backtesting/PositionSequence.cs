namespace MileNia.Logic.Engine.Backtesting;

internal sealed class PositionSequence
{
    public PositionSequence(int start)
    {
    }
}
