namespace MileNia.Logic.Engine.StrategyRules.OrderRules;

public enum StrategyOrderRuleType
{
}
