/*
 * Keeps one instrument's price bars in a list sorted by trading date and serves the count, index
 * access and enumeration; both range queries throw NotSupportedException.
 */
using System.Collections;
using MileNia.Shared;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// One instrument's prices, in trading date order.
/// </summary>
internal sealed class OhlcvAdjustedRootList : IOhlcvAdjustedRootList
{
    private readonly IReadOnlyList<IOhlcvAdjusted> prices;

    internal OhlcvAdjustedRootList(IEnumerable<IOhlcvAdjusted> prices)
    {
        // Enumerates the input once and sorts a copy; OrderBy is stable, so bars sharing a date
        // keep their input order.
        this.prices = prices.OrderBy(price => price.TradingDate).ToList();
    }

    public int Count => prices.Count;

    public IOhlcvAdjusted this[int index] => prices[index];

    public IOhlcvAdjustedList GetRange(IDateRange dateRange, bool skipNonUSTradingDates = false) => throw new NotSupportedException();

    public IOhlcvAdjustedList GetRange(int days) => throw new NotSupportedException();

    public IEnumerator<IOhlcvAdjusted> GetEnumerator() => prices.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
