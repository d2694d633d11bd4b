/*
 * Wraps a stored rule entity as a ranking rule: Period and Weight read and write the entity, and
 * each worker copies both values current when it is created.
 */
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.StrategyRules.RankingRules;

internal sealed class GainSinceLowestCloseRule : IStrategyRankingRule
{
    private readonly StrategyRuleEntity entity;

    internal GainSinceLowestCloseRule(StrategyRuleEntity entity)
    {
        this.entity = entity;
    }

    public int Period { get => entity.Period; set => entity.Period = value; }

    public double Weight { get => entity.Weight; set => entity.Weight = value; }

    public IStrategyRuleWorker CreateWorker() => new GainSinceLowestCloseWorker(Period, Weight);
}
