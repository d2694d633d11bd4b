/*
 * Holds one position slot of a backtest: its fixed index from the tracker, the position record it
 * holds, and whether it is free.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class PositionSlot : IPositionSlot
{
    internal PositionSlot(int index)
    {
        Index = index;
    }

    public int Index { get; }
    public IPositionDateInfo Position { get; set; }
    public PositionSlotState State { get; set; }
}
