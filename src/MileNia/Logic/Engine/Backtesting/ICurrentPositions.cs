/*
 * An enumerable set of open position entries that can be counted, cleared, pruned and searched by
 * instrument.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public interface ICurrentPositions : IEnumerable<IPositionDateInfo>
{
    int Count { get; }

    void Clear();

    void Remove(IPositionDateInfo positionDateInfo);

    /// <summary>
    /// Membership is tested by instrument, not by position entry.
    /// </summary>
    bool Contains(IInstrument instrument);
}
