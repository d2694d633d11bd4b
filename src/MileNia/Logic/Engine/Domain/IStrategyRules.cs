/*
 * A query surface over a strategy's rules. It filters rules by type and enabled state, picks the
 * parameterizable or replaceable subsets, iterates over them and finds a rule's index.
 */
using MileNia.Logic.Engine.StrategyRules;
using System.Collections;

namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyRules
    {
        IEnumerable<T> OfType<T>();
        IEnumerable<T> OfType<T>(bool enabled);
        bool AnyOfType<T>(bool enabled);
        IEnumerable<IStrategyRule> Parameterizable();
        IEnumerable<IStrategyRule> Replaceable();
        void ForEach(Action<IStrategyRule> action);
        IEnumerable<IStrategyRule> GetRules();
        bool All(Func<IStrategyRule, bool> predicate);
        bool Any(Func<IStrategyRule, bool> predicate);
        int GetIndexOf(IStrategyRule rule);
    }
}
