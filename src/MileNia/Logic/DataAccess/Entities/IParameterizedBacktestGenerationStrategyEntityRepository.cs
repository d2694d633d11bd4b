using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using OneOf;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a data repository for <see cref="ParameterizedBacktestGenerationStrategyEntity"/>.
    /// </summary>
    public interface IParameterizedBacktestGenerationStrategyEntityRepository
    {
        /// <summary>
        /// Saves a <see cref="ParameterizedBacktestGenerationStrategyEntity"/>.
        /// </summary>
        /// <param name="entity"></param>
        Task SaveAsync(ParameterizedBacktestGenerationStrategyEntity entity);

        /// <summary>
        /// Saves a <see cref="ParameterizedBacktestGenerationStrategyEntity"/> collection.
        /// </summary>
        /// <param name="entities"></param>
        Task SaveAsync(IReadOnlyList<ParameterizedBacktestGenerationStrategyEntity> entities);

        /// <summary>
        /// Queries for a collection of <see cref="ParameterizedBacktestGenerationStrategyEntity"/> for a given <see cref="IStrategy"/>.
        /// </summary>
        /// <param name="strategyId"></param>
        /// <returns></returns>
        IEnumerable<ParameterizedBacktestGenerationStrategyEntity> All(int strategyId);

        /// <summary>
        /// Queries for a collection of <see cref="ParameterizedBacktestGenerationStrategyEntity"/> for a parameterized backtest.
        /// </summary>
        /// <param name="parameterizedBacktestId"></param>
        /// <returns></returns>
        IEnumerable<ParameterizedBacktestGenerationStrategyEntity> AllByBacktest(Guid parameterizedBacktestId);

        /// <summary>
        /// Queries for a list of <see cref="ParameterizedBacktestGenerationStrategyEntity"/> for all strategy types that were fitter
        /// than the randomized control for a given <see cref="IStrategy"/>.
        /// </summary>
        /// <param name="strategyId"></param>
        /// <returns></returns>
        List<ParameterizedBacktestGenerationStrategyEntity> AllWithTypes(int strategyId);
        
        /// <summary>
        /// Queries for a <see cref="ParameterizedBacktestGenerationStrategyEntity"/> for a given reference containing the strategy id.
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        OneOf<ParameterizedBacktestGenerationStrategyEntity, NotFound> SingleOrDefault(OriginatingBacktestResultReference reference);
        
        /// <summary>
        /// Deletes a <see cref="ParameterizedBacktestGenerationStrategyEntity"/> that is associated with a given reference containing the strategy id.
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        void Delete(OriginatingBacktestResultReference reference);
    }
}
