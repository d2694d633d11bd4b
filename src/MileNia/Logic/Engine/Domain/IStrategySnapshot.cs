/*
 * A read-only capture of a strategy's identity, initial amount, in-sample context and instrument,
 * with snapshots of its member rule-based strategies.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.StrategyRules;

namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategySnapshot
    {
        int StrategyId { get; }
        string Name { get; }
        double InitialAmount { get; }
        IInSamplePeriodsContext InSamplePeriodsContext { get; }
        StrategyType StrategyType { get; }
        IStrategyInstrument StrategyInstrument { get; }
        /// <summary>
        /// Typed as IList, so its contents can still change even though the property has no setter.
        /// </summary>
        IList<IStrategyRuleBasedSnapshot> MemberStrategySnapshots { get; }
    }
}
