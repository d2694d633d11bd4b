/*
 * Metadata for a stock exchange: its name, codes, time zone, and opening and closing times. It
 * also has a helper that builds a good-after time string, offset by a number of seconds.
 */
using System;

namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface IStockExchange : IMetaDataObject
    {
        string Name { get; }
        bool IsUnknown { get; }
        string YahooSymbolSuffix { get; }
        string IBExchangeCode { get; }
        TimeZoneInfo TimeZone { get; }
        TimeSpan OpeningTime { get; }
        TimeSpan ClosingTime { get; }

        string GetIBGoodAfterTime(int addSeconds);
    }
}
