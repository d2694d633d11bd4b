/*
 * Exposes a backtest's id, host and end date, and receives serialized rule fitness results.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting.Tasks;

public interface IBacktestEnvironmentInfo
{
    Guid BacktestId { get; }

    ParameterizedBacktestHost Host { get; }

    /// <summary>
    /// EndDate is a DateOnly, with no time part.
    /// </summary>
    DateOnly EndDate { get; }

    void UpdateSerializedRulesFitnessResults(string serializedRulesFitnessResults);
}
