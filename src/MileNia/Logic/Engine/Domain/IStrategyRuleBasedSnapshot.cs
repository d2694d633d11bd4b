/*
 * A read-only capture of a rule-based strategy. It repeats AccessLevel and RankablePeriods from
 * the live strategy and adds settings for pricing, historic data and positions.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.StrategyRules;

namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyRuleBasedSnapshot : IStrategySnapshot
    {
        int PositionCount { get; }
        PositionType PositionType { get; }
        StrategyAccessLevel AccessLevel { get; }
        IRankablePeriods RankablePeriods { get; }
        bool UsesSlippageProperty { get; }
        bool UsesVisibleSlippageProperty { get; }
        IPositionPriceCalculator PositionPriceCalculator { get; }

        bool HasEnabledPositionExitFilterRules { get; }
        DateTime LastCompletedTradingDate { get; }
        IHistoricDataContext HistoricDataContext { get; }
        /// <summary>
        /// Compares an instrument with the snapshot's strategy instrument. It is the only method
        /// here; every other member is a getter.
        /// </summary>
        bool EqualsToStrategyInstrument(IInstrument instrument);
    }
}
