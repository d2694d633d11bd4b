/*
 * A covariant, enumerable set of items with a Size, which picks one item using the
 * IRandomGenerator supplied.
 */
using System.Collections;
using System.Collections.Generic;

namespace MileNia.Shared.Security.Cryptography;

public interface ISelectionProbabilityMap<out T>: IEnumerable<T>
{
    int Size { get; }

    T GetRandomItem(IRandomGenerator randomGenerator);
}
