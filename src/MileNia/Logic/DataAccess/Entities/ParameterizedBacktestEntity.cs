/*
 * A stored backtest row: the strategy it ran and its rules fitness results, both held as
 * serialized strings, with favourite and selection flags, an optional memo, a cloud state and a
 * host. GetRowId keys the row by its BacktestId Guid, never by StrategyId.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Api;
using OneOf;

namespace MileNia.Logic.DataAccess.Entities;

public sealed class ParameterizedBacktestEntity : IParameterizedBacktestEntity
{
    public Guid BacktestId { get; set; }
    public int StrategyId { get; set; }
    public string SerializedStrategy { get; set; }
    public DateTime DateCreated { get; set; }
    public bool IsFavorite { get; set; }
    public string? Memo { get; set; }
    public bool IsSelected { get; set; }
    public CloudBacktestState State { get; set; }
    public ParameterizedBacktestHost Host { get; set; }
    public string SerializedRulesFitnessResults { get; set; }

    public OneOf<int, Guid> GetRowId() => BacktestId;
}
