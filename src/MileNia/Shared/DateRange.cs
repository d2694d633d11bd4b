/*
 * Inclusive date range compared with ordinary DateTime ordering, time of day included. A range
 * whose Start is after End is kept as given but reports itself invalid, and then contains no date.
 */
namespace MileNia.Shared;

/// <summary>
/// The dates from Start to End, both included.
/// </summary>
internal sealed class DateRange : IDateRange
{
    internal DateRange(DateTime start, DateTime end)
    {
        Start = start;
        End = end;
    }

    public DateTime Start { get; }
    public DateTime End { get; }
    public bool IsValid => Start <= End;

    public bool Contains(DateTime date) => Start <= date && date <= End;

    /// <summary>
    /// Testing both ends is enough for inclusive ranges: 1 to 31 January contains 5 to 10 January;
    /// an inverted range such as 10 to 5 January also passes when both its ends lie inside.
    /// </summary>
    public bool Contains(IDateRange dateRange) => Contains(dateRange.Start) && Contains(dateRange.End);

    public IEnumerable<IDateRange> SplitByYears() => throw new NotSupportedException();

    public bool Equals(IDateRange? other) => other is not null && Start == other.Start && End == other.End;

    public bool Equals(IDateRange? x, IDateRange? y) => x?.Equals(y) ?? y is null;

    public int GetHashCode(IDateRange obj) => HashCode.Combine(obj.Start, obj.End);
}
