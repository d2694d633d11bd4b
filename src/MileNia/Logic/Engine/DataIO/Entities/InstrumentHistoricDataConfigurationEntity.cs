/*
 * A plain record that links an instrument and a data category to an availability schedule and the
 * first date of data.
 */
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.DataIO.Entities;

internal sealed class InstrumentHistoricDataConfigurationEntity : IInstrumentHistoricDataConfiguration
{
    public int InstrumentId { get; set; }
    public HistoricDataCategory HistoricDataCategory { get; set; }
    public int DataAvailabilityScheduleId { get; set; }
    public DateTime FirstDate { get; set; }
}
