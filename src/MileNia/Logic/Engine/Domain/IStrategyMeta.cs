/*
 * A rule-based strategy built on other strategies. It exposes them as input strategies, removes
 * them one at a time or all together, and is told through OnStrategyInstrumentUpdated when its
 * strategy instrument changes.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyMeta : IStrategyRuleBased, IStrategyHasStrategies
    {
        IReadOnlyList<IInputStrategy> InputStrategies { get; }
        void RemoveStrategy(IStrategyBasic strategy);
        void RemoveAllStrategies();
        void OnStrategyInstrumentUpdated();
    }
}
