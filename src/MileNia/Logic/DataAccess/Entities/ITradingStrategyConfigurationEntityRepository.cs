using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite.Data;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a data repository for <see cref="TradingStrategyConfigurationEntity" />.
    /// </summary>
    public interface ITradingStrategyConfigurationEntityRepository : IEntityMemoryRepository<TradingStrategyConfigurationEntity, int>
    {
        /// <summary>
        /// Saves a TradingStrategyConfigurationEntity to the data store.
        /// </summary>
        /// <param name="entity"></param>
        Task SaveAsync(TradingStrategyConfigurationEntity entity);

        /// <summary>
        /// Bulk deletes the <see cref="TradingStrategyConfigurationEntity" />s in the <see cref="strategyIds"/> collection.
        /// </summary>
        /// <param name="strategyIds"></param>
        Task BulkDeleteByStrategyAsync(IReadOnlyList<int> strategyIds);

        /// <summary>
        /// Deletes a <see cref="TradingStrategyConfigurationEntity" /> by the parent strategy id.
        /// </summary>
        /// <param name="strategyId"></param>
        Task DeleteAsync(int strategyId);
    }
}
