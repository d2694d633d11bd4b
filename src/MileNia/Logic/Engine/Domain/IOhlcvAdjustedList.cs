/*
 * Indexed, counted sequence of adjusted bars whose members allow only reads.
 */
using System.Collections;
using System.Collections.Generic;
using MileNia.Logic.Api;
using MileNia.Shared;

namespace MileNia.Logic.Engine.Domain;

// For immutability
public interface IOhlcvAdjustedList : IEnumerable<IOhlcvAdjusted>
{
    int Count { get; }
    IOhlcvAdjusted this[int index] { get; }
}
