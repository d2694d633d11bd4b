/*
 * A rule list interface that adds nothing to IReadOnlyList of T.
 */
namespace MileNia.Logic.Engine.StrategyRules;

public interface IStrategyRuleList<T> : IReadOnlyList<T>
{
}
