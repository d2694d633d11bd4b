namespace MileNia.Logic.Engine.StrategyRules.FilterRules;

public interface IStrategyFilterRule
{
}
