namespace MileNia.Logic.Engine.StrategyRules.RankingRules;

/// <summary>
/// Numbered as the rule's ProductFeature, StrategyRankingRule_GainSinceLowestClose; the numbers are
/// stored.
/// </summary>
public enum StrategyRankingRuleType
{
    GainSinceLowestClose = 35,
}
