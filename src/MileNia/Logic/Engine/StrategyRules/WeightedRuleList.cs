namespace MileNia.Logic.Engine.StrategyRules;

internal sealed class WeightedRuleList<T> : IWeightedStrategyRuleList<T>
{
}
