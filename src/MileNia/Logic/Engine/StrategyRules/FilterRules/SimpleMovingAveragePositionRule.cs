/*
 * Wraps a stored rule entity as a filter rule: Period reads and writes the entity, and each worker
 * copies the period current when it is created.
 */
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.StrategyRules.FilterRules;

internal sealed class SimpleMovingAveragePositionRule : IStrategyFilterRule
{
    private readonly StrategyRuleEntity entity;

    internal SimpleMovingAveragePositionRule(StrategyRuleEntity entity)
    {
        this.entity = entity;
    }

    public int Period { get => entity.Period; set => entity.Period = value; }

    public IStrategyRuleWorker CreateWorker() => new SimpleMovingAveragePositionWorker(Period);
}
