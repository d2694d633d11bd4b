/*
 * A read-only view of a position group, split into cash-equivalent positions, replacements and
 * placeholders, short-equivalent positions and default positions, with a flag for an empty group.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Domain;

internal interface IPositionGroupSnapshot
{
    bool IsEmpty { get; }
    IReadOnlyList<IPositionDateInfo> CashEquivalentPositions { get; }
    IReadOnlyList<IPositionDateInfo> CashEquivalentReplacements { get; }
    IReadOnlyList<IPositionDateInfo> CashEquivalentPlaceHolders { get; }
    IReadOnlyList<IPositionDateInfo> ShortEquivalentPositions { get; }
    IReadOnlyList<IPositionDateInfo> DefaultPositions { get; }
}
