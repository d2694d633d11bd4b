using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using NotFound = OneOf.Types.NotFound;

/// <summary>
/// Describes a data repository for the current positions of strategies.
/// </summary>
internal interface IStrategyCurrentPositionRepository
{
    OneOf<StrategyCurrentPositionEntity, NotFound> SingleOrDefault(int id);

    /// <summary>
    /// Read-only list of every current position; All(int) narrows it to one strategy.
    /// </summary>
    IReadOnlyList<StrategyCurrentPositionEntity> All();

    IEnumerable<StrategyCurrentPositionEntity> All(int strategyId);

    void Save(StrategyCurrentPositionEntity entity);

    void Save(IReadOnlyList<StrategyCurrentPositionEntity> entities);

    /// <summary>
    /// Positions are archived; this repository exposes no delete.
    /// </summary>
    void Archive(StrategyCurrentPositionEntity entity);
}
