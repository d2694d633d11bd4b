/*
 * A plain, settable record of one instrument that implements IAvailableInstrument with no logic of
 * its own. It carries both a local and a remote id, provider and status settings, reference ids
 * for classification and currency, and flags.
 */
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class InstrumentEntity : IAvailableInstrument
{
    /// <summary>
    /// The local id, given by the local store.
    /// </summary>
    public int InstrumentId { get; set; }
    /// <summary>
    /// Nullable, so an instrument can exist locally without a remote id.
    /// </summary>
    public int? RemoteInstrumentId { get; set; }
    public string Symbol { get; set; }
    public int HistoricSymbolIndex { get; set; }
    public string Name { get; set; }
    public InstrumentDataProvider DefaultProvider { get; set; }
    /// <summary>
    /// Nullable; when set, it holds another instrument's id.
    /// </summary>
    public int? RedirectToInstrumentId { get; set; }
    public InstrumentDelistReason DelistReason { get; set; }
    public InstrumentSourceStatus Status { get; set; }
    public DateTime RemoteFirstTradingDate { get; set; }
    public DateTime RemoteLatestTradingDate { get; set; }
    public int PricePrecision { get; set; }
    public int EquityTypeId { get; set; }
    public int IndustryId { get; set; }
    public int ExchangeId { get; set; }
    public int SectorId { get; set; }
    public int CurrencyId { get; set; }
    public DateTime LastResetUtc { get; set; }
    public int TickSizePilotGroupId { get; set; }
    public InstrumentMetaSettings MetaFlags { get; set; }
}
