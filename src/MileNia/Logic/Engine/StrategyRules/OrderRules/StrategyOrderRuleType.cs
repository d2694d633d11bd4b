namespace MileNia.Logic.Engine.StrategyRules.OrderRules;

/// <summary>
/// Numbered as the rule's ProductFeature, StrategyOrderRule_MarketOrder; the numbers are stored.
/// </summary>
public enum StrategyOrderRuleType
{
    MarketOrder = 17,
}
