/*
 * Keeps the last-modified time per instrument and historic data type in one table. All of them are
 * loaded at once into an InstrumentRemoteHistoricDataUpdateEntities collection, and they are saved
 * under a composite key. Both delete methods throw NotSupportedException.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Shared.Api;
using MileNia.Shared.SQLite;

/// <summary>
/// The update times of the instruments' historic data in the local store, one per instrument and
/// historic data type.
/// </summary>
internal sealed class InstrumentRemoteHistoricDataUpdateRepository : IInstrumentRemoteHistoricDataUpdateRepository
{
    private const string Table = "InstrumentRemoteHistoricDataUpdate";

    private readonly SqliteDataStore store;

    internal InstrumentRemoteHistoricDataUpdateRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    /// <summary>
    /// Reads the whole table on every call, with no filtering by instrument or type.
    /// </summary>
    public InstrumentRemoteHistoricDataUpdateEntities All() => new(store.All<InstrumentRemoteHistoricDataUpdateEntity>(Table));

    /// <summary>
    /// The key is "instrumentId/type"; instrument 42 with HistoricPriceData gives
    /// "42/HistoricPriceData". Saving again for the same pair replaces the earlier time instead of
    /// adding a row.
    /// </summary>
    public Task SaveAsync(IReadOnlyList<InstrumentRemoteHistoricDataUpdateEntity> remoteHistoricDataUpdates)
        => store.SaveAllAsync(Table, remoteHistoricDataUpdates, update => $"{update.InstrumentId}/{update.RemoteHistoricDataType}");

    public void Delete(int instrumentId) => throw new NotSupportedException();

    public Task DeleteAsync(RemoteHistoricDataType remoteHistoricDataType) => throw new NotSupportedException();
}
