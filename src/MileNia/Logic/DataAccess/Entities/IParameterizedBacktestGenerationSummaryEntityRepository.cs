using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a data repository for <see cref="ParameterizedBacktestGenerationSummaryEntity"/>.
    /// </summary>
    public interface IParameterizedBacktestGenerationSummaryEntityRepository
    {
        /// <summary>
        /// Saves a <see cref="ParameterizedBacktestGenerationSummaryEntity"/>.
        /// </summary>
        /// <param name="entity"></param>
        Task SaveAsync(ParameterizedBacktestGenerationSummaryEntity entity);

        /// <summary>
        /// Saves a <see cref="ParameterizedBacktestGenerationSummaryEntity"/> collection.
        /// </summary>
        /// <param name="entities"></param>
        Task SaveAsync(IReadOnlyList<ParameterizedBacktestGenerationSummaryEntity> entities);

        /// <summary>
        /// Gets all <see cref="ParameterizedBacktestGenerationSummaryEntity"/>s based on a given parameterized backtest id.
        /// </summary>
        /// <param name="parameterizedBacktestId"></param>
        /// <returns></returns>
        IEnumerable<ParameterizedBacktestGenerationSummaryEntity> AllByBacktest(Guid parameterizedBacktestId);
    }
}
