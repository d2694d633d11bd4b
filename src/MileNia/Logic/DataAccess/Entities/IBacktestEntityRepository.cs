using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using ErrorCodes = MileNia.Logic.Engine.ErrorCodes;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a data repository for <see cref="IBacktestEntity" />.
    /// </summary>
    public interface IBacktestEntityRepository<T> where T : IBacktestEntity
    {
        /// <summary>
        /// Saves the <see cref="IBacktestEntity" /> to the data store.
        /// </summary>
        /// <param name="entity"></param>
        void Save(T entity);

        /// <summary>
        /// Retrieves a <see cref="IBacktestEntity" /> by its backtest id.
        /// </summary>
        /// <param name="backtestId"></param>
        /// <returns></returns>
        OneOf<T, NotFound> SingleOrDefault(Guid backtestId);

        /// <summary>
        /// Gets all backtests for a given strategy satisfying any additional criteria as described below.
        /// </summary>
        /// <param name="strategyId"></param>
        /// <param name="favoritesOnly"></param>
        /// <returns></returns>
        IEnumerable<T> AllByStrategy(int strategyId, bool favoritesOnly);

        /// <summary>
        /// Bulk deletes a set of <see cref="IBacktestEntity" /> by a set of id's of their parent strategies.
        /// </summary>
        /// <param name="strategyIds"></param>
        /// <returns></returns>
        Task BulkDeleteByStrategyAsync(IReadOnlyList<int> strategyIds);

        /// <summary>
        /// Deletes an <see cref="IBacktestEntity" />..
        /// </summary>
        /// <param name="backtestId"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid backtestId);

        /// <summary>
        /// Deletes an <see cref="IBacktestEntity" /> by its parent strategy id.
        /// </summary>
        /// <param name="strategyId"></param>
        /// <returns></returns>
        Task DeleteByStrategyAsync(int strategyId);

        /// <summary>
        /// Counts the number of <see cref="IBacktestEntity"/> attached to a given parent strategy.
        /// </summary>
        /// <param name="strategyId"></param>
        /// <returns></returns>
        int CountForStrategy(int strategyId);
    }
}
