namespace MileNia.Logic.Engine.StrategyRules;

internal sealed class RuleList<T> : IStrategyRuleList<T>
{
}
