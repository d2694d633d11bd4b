/*
 * A List of T that also serves as IStrategyRuleList of T, adding no members.
 */
namespace MileNia.Logic.Engine.StrategyRules;

internal sealed class RuleList<T> : List<T>, IStrategyRuleList<T>
{
}
