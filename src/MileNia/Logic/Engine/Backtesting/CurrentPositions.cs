/*
 * Copies the given positions into its own list when it is constructed, so later changes to the
 * source do not reach it. Lookups and removals all work on that list.
 */
using System.Collections;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// The positions held at the close of a trading date.
/// </summary>
internal sealed class CurrentPositions : ICurrentPositions
{
    private readonly List<IPositionDateInfo> positions;

    internal CurrentPositions(IEnumerable<IPositionDateInfo> positions)
    {
        this.positions = positions.ToList();
    }

    public int Count => positions.Count;

    public void Clear() => positions.Clear();

    /// <summary>
    /// Removes only the first equal entry, and does nothing when the entry is absent.
    /// </summary>
    public void Remove(IPositionDateInfo positionDateInfo) => positions.Remove(positionDateInfo);

    /// <summary>
    /// Matches by the instrument's Equals, through each info's position.
    /// </summary>
    public bool Contains(IInstrument instrument) => positions.Any(position => position.Position.Instrument.Equals(instrument));

    public IEnumerator<IPositionDateInfo> GetEnumerator() => positions.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
