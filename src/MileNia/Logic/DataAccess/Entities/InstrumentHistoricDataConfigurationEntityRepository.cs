/*
 * Writes batches of historic data configurations from the web service into the shared SQLite
 * store. The row key joins the instrument id and the category's integer value with a slash, so
 * instrument 12 with category value 3 is keyed "12/3".
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Historic data configurations in the local store, one per instrument and data category.
/// </summary>
internal sealed class InstrumentHistoricDataConfigurationEntityRepository : IInstrumentHistoricDataConfigurationEntityRepository
{
    private const string Table = "InstrumentHistoricDataConfiguration";

    private readonly SqliteDataStore store;

    internal InstrumentHistoricDataConfigurationEntityRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    /// <summary>
    /// Casting to int keeps the key independent of the enum's member names.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<InstrumentHistoricDataConfigurationEntity> remoteUpdates)
        => store.SaveAllAsync(Table, remoteUpdates, entity => $"{entity.InstrumentId}/{(int)entity.HistoricDataCategory}");
}
