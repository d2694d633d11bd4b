/*
 * A random source for booleans, bounded integers and doubles, for picking items from lists or
 * probability maps, and for shuffling sequences. Each double bound is included by default and can
 * be excluded separately for each side. GetTrace returns a string record.
 */
using System.Collections.Generic;

namespace MileNia.Shared.Security.Cryptography;

public interface IRandomGenerator : IDisposable
{
    bool GetRandomBoolean();

    int GetRandomInt32(int lowerBound, int upperBound);

    double GetRandomDouble(double lowerBound, double upperBound, bool includeLowerBoundary = true, bool includeUpperBoundary = true);

    double GetRandomDouble(DoubleRange range, bool includeLowerBoundary, bool includeUpperBoundary);

    T GetRandomItem<T>(IReadOnlyList<T> items);

    T GetRandomItem<T>(ISelectionProbabilityMap<T> probabilityMap);

    IEnumerable<T> RandomizeItems<T>(IEnumerable<T> items);

    string GetTrace();
}
