namespace MileNia.Logic.Engine.StrategyRules.RankingRules;

public enum StrategyRankingRuleType
{
}
