using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite;
using OneOf;
using OneOf.Types;

/// <summary>
/// Strategies in the local store, one per strategy id.
/// </summary>
internal sealed class StrategyEntityRepository : IStrategyEntityRepository
{
    private const string Table = "Strategy";

    private readonly SqliteDataStore store;

    internal StrategyEntityRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public bool AllowWrites { get; set; }

    public OneOf<StrategyEntity, NotFound> SingleOrDefault(int key) => store.Find<StrategyEntity>(Table, key);

    public ICollection<StrategyEntity> All() => store.All<StrategyEntity>(Table).ToList();

    /// <summary>
    /// An entity without a strategy id is given the next free one.
    /// </summary>
    public void Save(StrategyEntity entity)
    {
        if (entity.StrategyId == 0)
        {
            entity.StrategyId = store.MaxIntegerKey(Table) + 1;
        }

        store.SaveAllAsync(Table, [entity], stored => stored.StrategyId).GetAwaiter().GetResult();
    }

    public Task BulkDeleteAsync(IReadOnlyList<StrategyEntity> entities) => throw new NotSupportedException();

    public Task DeleteAsync(StrategyEntity entity) => throw new NotSupportedException();
}
