/*
 * A public enum with no members, so only its default value 0 exists.
 */
namespace MileNia.Logic.Engine.StrategyRules.PropertyRules;

public enum StrategyPropertyRuleType
{
}
