/*
 * Produces a rule-based strategy copied from the given source.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyBuilder
    {
        IStrategyRuleBased CopyStrategyRuleBasedInstance(IStrategyRuleBased source);
    }
}
