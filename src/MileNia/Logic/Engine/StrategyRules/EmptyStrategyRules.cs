/*
 * An IStrategyRules with no rules, shared through Default because its constructor is private.
 * Queries give empty sequences, false or -1, and ForEach does nothing.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules;

internal sealed class EmptyStrategyRules : IStrategyRules
{
    private EmptyStrategyRules()
    {
    }

    internal static EmptyStrategyRules Default { get; } = new();

    public IEnumerable<T> OfType<T>() => Array.Empty<T>();

    public IEnumerable<T> OfType<T>(bool enabled) => Array.Empty<T>();

    public bool AnyOfType<T>(bool enabled) => false;

    public IEnumerable<IStrategyRule> Parameterizable() => Array.Empty<IStrategyRule>();

    public IEnumerable<IStrategyRule> Replaceable() => Array.Empty<IStrategyRule>();

    public void ForEach(Action<IStrategyRule> action) { }

    public IEnumerable<IStrategyRule> GetRules() => Array.Empty<IStrategyRule>();

    /// <summary>
    /// True despite there being no rules, as Enumerable.All is for an empty sequence.
    /// </summary>
    public bool All(Func<IStrategyRule, bool> predicate) => true;

    public bool Any(Func<IStrategyRule, bool> predicate) => false;

    public int GetIndexOf(IStrategyRule rule) => -1;
}
