/*
 * A List of T that also serves as IWeightedStrategyRuleList of T, adding no members.
 */
namespace MileNia.Logic.Engine.StrategyRules;

internal sealed class WeightedRuleList<T> : List<T>, IWeightedStrategyRuleList<T>
{
}
