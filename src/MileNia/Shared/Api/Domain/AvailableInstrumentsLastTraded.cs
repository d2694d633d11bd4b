namespace MileNia.Shared.Api.Domain;

/// <summary>
/// The latest trading date the web service holds for one instrument.
/// </summary>
internal sealed class AvailableInstrumentsLastTraded
{
    public int RemoteInstrumentId { get; set; }
    public DateTime RemoteLatestTradingDate { get; set; }
}
