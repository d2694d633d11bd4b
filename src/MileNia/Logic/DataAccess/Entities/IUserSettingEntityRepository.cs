using MileNia.Shared.Configuration;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a data repository for user settings.
    /// </summary>
    public interface IUserSettingEntityRepository : IConfigurationSettingRepository<string>
    {
        /// <summary>
        /// Deletes a single user setting by its unique key.
        /// </summary>
        /// <param name="key"></param>
        void Delete(string key);

        /// <summary>
        /// Deletes all user settings from the system.
        /// </summary>
        void DeleteAll();

        /// <summary>
        /// Deletes all user settings referencing the specific components of the strategy.
        /// </summary>
        /// <param name="strategy"></param>
        /// <param name="parameterizedBacktestIds"></param>
        void DeleteByStrategy(IStrategy strategy, List<Guid> parameterizedBacktestIds);

        /// <summary>
        /// Deletes all user settings that reference a divine engine test.
        /// </summary>
        /// <param name="parameterizedBacktestId"></param>
        void DeleteByDivineEngineTest(Guid parameterizedBacktestId);
    }
}
