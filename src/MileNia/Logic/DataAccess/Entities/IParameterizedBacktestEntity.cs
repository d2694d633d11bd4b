using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Api;
using MileNia.Shared.Data;

namespace MileNia.Logic.DataAccess.Entities
{
    /// <summary>
    /// Describes a stored parameterized backtest.
    /// </summary>
    public interface IParameterizedBacktestEntity : IBacktestEntity, ISupportsRowId
    {
        /// <summary>
        /// The cloud state of the backtest.
        /// </summary>
        CloudBacktestState State { get; set; }

        /// <summary>
        /// The host that runs the backtest.
        /// </summary>
        ParameterizedBacktestHost Host { get; set; }

        /// <summary>
        /// The serialized fitness results of the rules.
        /// </summary>
        string SerializedRulesFitnessResults { get; set; }
    }
}
