/*
 * Feeds adjusted price bars into an instrument context, either through FeedIntoContext, which
 * returns that context and takes replacement, date-filter and minimum-date options, or through
 * Feed, which returns nothing.
 */
using System;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;

internal interface IOhlcvFeeder
{
    IEodInstrumentContext FeedIntoContext(IOhlcvAdjusted ohlcvAdjusted, bool shouldReplaceDataPointsWithNewer, bool shouldSkipAvailableDateFiltering, DateTime? minDateRestriction);

    void Feed(IOhlcvAdjusted ohlcvAdjusted);
}
