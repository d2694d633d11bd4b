namespace MileNia.Logic.Engine.StrategyRules.FilterRules;

/// <summary>
/// Numbered as the rule's ProductFeature, StrategyFilterRule_SimpleMovingAverage_Position; the
/// numbers are stored.
/// </summary>
public enum StrategyFilterRuleType
{
    SimpleMovingAverage_Position = 6,
}
