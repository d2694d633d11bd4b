/*
 * Bar list that can slice sub-lists by date range, optionally skipping non-US trading dates, or by
 * a day count.
 */
using MileNia.Logic.Api;
using MileNia.Shared;

namespace MileNia.Logic.Engine.Domain;

// For immutability
public interface IOhlcvAdjustedRootList : IOhlcvAdjustedList
{
    IOhlcvAdjustedList GetRange(IDateRange dateRange, bool skipNonUSTradingDates = false);
    IOhlcvAdjustedList GetRange(int days);
}
