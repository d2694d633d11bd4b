using MileNia.Logic.Engine.DataIO.Entities;

/// <summary>
/// Describes a data repository for the current position groups of strategies.
/// </summary>
internal interface IStrategyCurrentPositionGroupRepository
{
    IEnumerable<StrategyCurrentPositionGroupEntity> All(int strategyId);

    void Save(StrategyCurrentPositionGroupEntity group);

    /// <summary>
    /// Groups are archived; this repository exposes no delete.
    /// </summary>
    void Archive(StrategyCurrentPositionGroupEntity group);
}
