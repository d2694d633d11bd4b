/*
 * Metadata describing when market data is available: a time zone, market hours, data availability
 * hours and an unknown flag.
 */
using MileNia.Logic.Engine.Services.DataSynchronization;
using System;

namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface IDataAvailabilitySchedule : IMetaDataObject
    {
        string Name { get; }
        bool IsUnknown { get; }
        bool IsUSSchedule { get; }
        TimeZoneInfo TimeZone { get; }
        MarketHours MarketHours { get; }
        DataAvailabilityHours DataAvailabilityHours { get;}
        IDataAvailability DataAvailability { get; }
        /// <summary>
        /// This is a method rather than a property, so each call can yield a different span.
        /// </summary>
        TimeSpan GetTimeSinceLatestAvailableMarketData();
    }
}
