/*
 * Stores COT report entities in the HistoricCotData table of the SQLite store. Only writing is
 * supported; both read methods throw NotSupportedException.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Logic.Engine.Indicators.Smi.Cot;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.SQLite;

/// <summary>
/// COT reports in the local store, one per record id.
/// </summary>
internal sealed class HistoricCotDataRepository : IHistoricCotDataRepository
{
    private const string Table = "HistoricCotData";

    private readonly SqliteDataStore store;

    internal HistoricCotDataRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public IReadOnlyList<HistoricCotData> GetCotData(SmiDataSource smiIndicatorDataSource) => throw new NotSupportedException();

    public DateTime LastReportDateOrDefault(CotDataSource cotDataSource) => throw new NotSupportedException();

    /// <summary>
    /// Each entity is keyed by its RecordId, so saving an entity with an id that is already stored
    /// replaces that record.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<HistoricCotDataEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.RecordId);
}
