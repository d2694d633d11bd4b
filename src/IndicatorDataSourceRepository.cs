/*
 * Writes indicator data source entities to the IndicatorDataSource table, keyed by their id.
 * Reading, removing and saving historic indicator data throw NotSupportedException.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Api;
using MileNia.Shared.SQLite;
using OneOf;
using OneOf.Types;

/// <summary>
/// Indicator data sources in the local store, one per id.
/// </summary>
internal sealed class IndicatorDataSourceRepository : IIndicatorDataSourceRepository
{
    private const string Table = "IndicatorDataSource";

    private readonly SqliteDataStore store;

    internal IndicatorDataSourceRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public OneOf<IndicatorDataSourceEntity, NotFound> SingleOrDefault(int key) => throw new NotSupportedException();

    public ICollection<IndicatorDataSourceEntity> All() => throw new NotSupportedException();

    public Task RemoveIndicatorDataAsync(params HistoricDataCategory[] historicCategories) => throw new NotSupportedException();

    /// <summary>
    /// The two UpdateRepositoryAsync overloads differ only in element type. A list of
    /// HistoricIndicatorDataEntity picks this throwing one, and a list of IndicatorDataSourceEntity
    /// picks the one below that stores.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<HistoricIndicatorDataEntity> entities) => throw new NotSupportedException();

    /// <summary>
    /// The IndicatorDataSourceId key makes a save with an existing id replace that stored record.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<IndicatorDataSourceEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.IndicatorDataSourceId);
}
