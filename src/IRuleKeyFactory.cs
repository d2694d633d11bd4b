using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a factory for rule keys.
/// </summary>
internal interface IRuleKeyFactory
{
    /// <summary>
    /// Derives a RuleKey that identifies the given strategy rule.
    /// </summary>
    RuleKey CreateKey(IStrategyRule rule);
}
