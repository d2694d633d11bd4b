namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

public enum StrategySystemRuleType
{
}
