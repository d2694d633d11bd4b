namespace MileNia.Logic.Engine.StrategyRules.FilterRules;

public enum StrategyFilterRuleType
{
}
