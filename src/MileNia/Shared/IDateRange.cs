using System;
using System.Collections.Generic;

namespace MileNia.Shared
{
    /// <summary>
    /// A date range that acts both as IEquatable and as its own IEqualityComparer, so it can be
    /// passed as the comparer for sets and dictionaries of ranges.
    /// </summary>
    public interface IDateRange : IEqualityComparer<IDateRange>,
        IEquatable<IDateRange>
    {
        DateTime Start { get; }
        DateTime End { get; }
        bool IsValid { get; }

        /// <summary>
        /// True if the value given is an element of this range.
        /// </summary>
        /// <param name="date">The date.</param>
        bool Contains(DateTime date);

        /// <summary>
        /// True if the entire range that's given as
        /// a parameter is contained in this range.
        /// </summary>
        /// <param name="dateRange">The date range.</param>
        bool Contains(IDateRange dateRange);

        /// <summary>
        /// Returns an array of <see cref="IDateRange"/> in
        /// which each item is a distinct year in
        /// <see cref="IDateRange.Start"/> and
        /// <see cref="IDateRange.End"/>.
        /// </summary>
        IEnumerable<IDateRange> SplitByYears();
    }
}
