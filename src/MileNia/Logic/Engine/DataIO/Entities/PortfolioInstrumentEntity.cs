namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class PortfolioInstrumentEntity
{
    /// <summary>
    /// The remote id as the web service sends it; the reader maps it to InstrumentId.
    /// </summary>
    public int RemoteInstrumentId { get; set; }
    public int InstrumentId { get; set; }
    public DateTime DateAdded { get; set; }
    public DateTime? DateRemoved { get; set; }
}
