using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite.Data;

/// <summary>
/// Describes an in-memory data repository for strategies.
/// </summary>
internal interface IStrategyEntityRepository : IEntityMemoryRepository<StrategyEntity, int>
{
    bool AllowWrites { get; set; }

    void Save(StrategyEntity entity);

    /// <summary>
    /// Deletes many strategy entities in one asynchronous call, while Save stays synchronous.
    /// </summary>
    Task BulkDeleteAsync(IReadOnlyList<StrategyEntity> entities);

    Task DeleteAsync(StrategyEntity entity);
}
