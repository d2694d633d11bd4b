using MileNia.Shared.Api;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Every stored update time, looked up by instrument and historic data type.
/// </summary>
internal sealed class InstrumentRemoteHistoricDataUpdateEntities
{
    private readonly IReadOnlyList<InstrumentRemoteHistoricDataUpdateEntity> updates;

    internal InstrumentRemoteHistoricDataUpdateEntities(IReadOnlyList<InstrumentRemoteHistoricDataUpdateEntity> updates)
    {
        this.updates = updates;
    }

    /// <summary>
    /// DateTime.MinValue when nothing of that type has been received for the instrument.
    /// </summary>
    internal DateTime GetLastModifiedUtc(int instrumentId, RemoteHistoricDataType remoteHistoricDataType)
        => updates.Where(update => update.InstrumentId == instrumentId && update.RemoteHistoricDataType == remoteHistoricDataType)
            .Select(update => update.LastModifiedUtc).DefaultIfEmpty(DateTime.MinValue).Single();
}
