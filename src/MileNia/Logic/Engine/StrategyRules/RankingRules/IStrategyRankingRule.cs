namespace MileNia.Logic.Engine.StrategyRules.RankingRules;

public interface IStrategyRankingRule
{
}
