/*
 * Exposes a strategy entity's position count as a position configuration rule; getting and setting
 * PositionCount read and write the entity itself.
 */
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.StrategyRules.StaticRules.PositionConfiguration;

internal sealed class PositionConfigurationRule : IPositionConfigurationRule
{
    private readonly StrategyEntity entity;

    internal PositionConfigurationRule(StrategyEntity entity)
    {
        this.entity = entity;
    }

    public int PositionCount { get => entity.PositionCount; set => entity.PositionCount = value; }
}
