namespace MileNia.Logic.Engine.StrategyRules;

public interface IWeightedStrategyRuleList<T>
{
}
