namespace MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// A list of rules that each carry a weight.
/// </summary>
public interface IWeightedStrategyRuleList<T> : IStrategyRuleList<T>
{
}
