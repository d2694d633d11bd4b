using OneOf;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.DataIO.Entities;
using NotFound = OneOf.Types.NotFound;

/// <summary>
/// Describes a data repository for manual backtests.
/// </summary>
internal interface IManualBacktestRepository : IBacktestEntityRepository<ManualBacktestEntity>
{
    /// <summary>
    /// Returns NotFound when the strategy has no manual backtest entry.
    /// </summary>
    OneOf<ManualBacktestEntity, NotFound> LatestEntry(int strategyId);
}
