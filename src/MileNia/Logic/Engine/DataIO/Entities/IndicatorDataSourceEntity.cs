/*
 * A plain record of an indicator data source, with settable properties and no logic. InstrumentId
 * is nullable, so a source need not belong to an instrument.
 */
using MileNia.Shared.Api;

namespace MileNia.Logic.Engine.DataIO.Entities;

internal sealed class IndicatorDataSourceEntity
{
    public int IndicatorDataSourceId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public HistoricDataCategory HistoricDataCategory { get; set; }
    public string Metadata { get; set; }
    public bool IsReset { get; set; }
    public int? InstrumentId { get; set; }
    public DateTime FirstTradingDate { get; set; }
    public DateTime LatestTradingDate { get; set; }
}
