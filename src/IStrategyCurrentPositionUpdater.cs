using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;

/// <summary>
/// Describes an updater of the current positions of strategies.
/// </summary>
internal interface IStrategyCurrentPositionUpdater
{
    void UpdateStrategyCurrentPositions(IStrategySnapshot strategy, ITradingDatePositionGroup positionGroup);

    /// <summary>
    /// Overload that takes strategy metadata instead of a full strategy snapshot.
    /// </summary>
    void UpdateStrategyCurrentPositions(IStrategyMeta strategy, ITradingDatePositionGroup positionGroup);

    /// <summary>
    /// Reads from a snapshot only; there is no metadata overload for reading.
    /// </summary>
    IReadOnlyList<StrategyCurrentPositionEntity> GetStrategyCurrentPositions(IStrategySnapshot strategy);
}
