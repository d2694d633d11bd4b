/*
 * Read-only description of an indicator data source. It holds an id, code and name, a data
 * category, metadata text alongside a metadata properties object, a reset flag, an optional
 * instrument id, first and latest trading dates, and an availability schedule.
 */
using System;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Api;

namespace MileNia.Logic.Engine.Domain;

public interface IIndicatorDataSource
{
    public int IndicatorDataSourceId { get; }
    public string Code { get; }
    public string Name { get; }
    public HistoricDataCategory HistoricDataCategory { get; }
    public string Metadata { get; }
    public bool IsReset { get; }
    public int? InstrumentId { get; }
    public DateTime FirstTradingDate { get; }
    public DateTime LatestTradingDate { get; }
    public IIndicatorDataSourceMetadataProperties MetadataProperties { get; }

    MetaData.IDataAvailabilitySchedule DataAvailabilitySchedule { get; }
}
