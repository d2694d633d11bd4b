namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

/// <summary>
/// Numbered as the rule's ProductFeature, StrategySystemRule_Rotational; the numbers are stored.
/// </summary>
public enum StrategySystemRuleType
{
    Rotational = 19,
}
