using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Services.Applications;
using MileNia.Logic.Common.Shared;
using MileNia.Logic.Services.RemoteData;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a data repository for <see cref="ParameterizedBacktestEntity" />.
    /// </summary>
    public interface IParameterizedBacktestEntityRepository : IBacktestEntityRepository<ParameterizedBacktestEntity>
    {
        /// <summary>
        /// Gets a count of all <see cref="ParameterizedBacktestEntity"/>s that are younger than the specified age in days.
        /// </summary>
        /// <param name="maxAgeForCompletedBacktestDays"></param>
        /// <returns></returns>
        int Count(int maxAgeForCompletedBacktestDays);

        /// <summary>
        /// Gets all <see cref="ParameterizedBacktestEntity"/>s that are younger than the specified age in days.
        /// </summary>
        /// <param name="maxAgeForCompletedBacktestDays"></param>
        /// <param name="favoritesOnly"></param>
        /// <returns></returns>
        List<ParameterizedBacktestEntity> All(int maxAgeForCompletedBacktestDays, bool favoritesOnly);

        /// <summary>
        /// Gets all <see cref="ParameterizedBacktestEntity"/>s that have a queued state.
        /// </summary>
        /// <returns></returns>
        List<ParameterizedBacktestEntity> AllQueuedLocally();

        /// <summary>
        /// Gets all <see cref="ParameterizedBacktestEntity"/>s that may have been submitted to Divine Engine.
        /// </summary>
        /// <returns></returns>
        Dictionary<Guid, ParameterizedBacktestEntity> AllCloudBacktests();

        /// <summary>
        /// Gets all <see cref="IParameterizedBacktest"/> ids for a given strategy.
        /// </summary>
        /// <param name="strategyId"></param>
        /// <returns></returns>
        List<Guid> AllBacktestIdsByStrategyId(int strategyId);
    }
}
