/*
 * Reads and writes scheduled strategy configurations in the TradingStrategyConfiguration table of
 * the shared SQLite store, keyed by StrategyId. Lookups and deletes call the store synchronously.
 * SaveAsync passes a one-element batch to SaveAllAsync and returns its task, while DeleteAsync
 * returns an already completed task after deleting. BulkDeleteByStrategyAsync throws
 * NotSupportedException.
 */
using MileNia.Shared.SQLite;
using OneOf;
using OneOf.Types;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Scheduled strategies in the local store, one per strategy id.
/// </summary>
internal sealed class TradingStrategyConfigurationEntityRepository : ITradingStrategyConfigurationEntityRepository
{
    private const string Table = "TradingStrategyConfiguration";

    private readonly SqliteDataStore store;

    internal TradingStrategyConfigurationEntityRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    /// <summary>
    /// NotFound when no row has the strategy id.
    /// </summary>
    public OneOf<TradingStrategyConfigurationEntity, NotFound> SingleOrDefault(int key) => store.Find<TradingStrategyConfigurationEntity>(Table, key);

    /// <summary>
    /// ToList reads all rows at once, so the returned collection no longer depends on the store.
    /// </summary>
    public ICollection<TradingStrategyConfigurationEntity> All() => store.All<TradingStrategyConfigurationEntity>(Table).ToList();

    public Task SaveAsync(TradingStrategyConfigurationEntity entity) => store.SaveAllAsync(Table, [entity], saved => saved.StrategyId);

    public Task BulkDeleteByStrategyAsync(IReadOnlyList<int> strategyIds) => throw new NotSupportedException();

    public Task DeleteAsync(int strategyId)
    {
        store.Delete(Table, strategyId);
        return Task.CompletedTask;
    }
}
