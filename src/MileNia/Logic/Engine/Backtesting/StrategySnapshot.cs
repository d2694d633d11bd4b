/*
 * Copies a strategy's settings into fixed properties once, at run setup, so the run reads the same
 * values throughout. Some properties are constants for every backtest here: positions are long
 * only and no slippage is used. The access level and the price calculator throw
 * NotSupportedException when read.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// What a backtest reads of its strategy, taken when the run is set up.
/// </summary>
internal sealed class StrategySnapshot : IStrategyRuleBasedSnapshot
{
    /// <summary>
    /// Values and strings are copied, so later changes to the strategy's own properties do not
    /// reach the run. Object values such as the in-sample context are shared with the strategy.
    /// </summary>
    internal StrategySnapshot(IStrategyBasic strategy, IBacktestDateRange dateRange)
    {
        StrategyId = strategy.StrategyId;
        Name = strategy.Name;
        InitialAmount = strategy.InitialAmount;
        InSamplePeriodsContext = strategy.InSamplePeriodsContext;
        StrategyType = strategy.StrategyType;
        StrategyInstrument = strategy.Instrument;
        PositionCount = strategy.PositionConfiguration.PositionCount;
        RankablePeriods = strategy.RankablePeriods;
        // True when the strategy lists at least one position exit filter rule.
        HasEnabledPositionExitFilterRules = strategy.PositionExitFilterRules.Count > 0;
        // The last completed trading date is taken to be the end of the backtest's date range.
        LastCompletedTradingDate = dateRange.EndDate;
        // Every instrument of the strategy gets a weight factor of 1. PositionHistoryTask loads
        // prices for each instrument in this list.
        HistoricDataContext = new HistoricDataContext(strategy.AllInstruments.Select(instrument => new WeightedInstrument(instrument, 1f)).ToList());
    }

    public int StrategyId { get; }
    public string Name { get; }
    public double InitialAmount { get; }
    public IInSamplePeriodsContext InSamplePeriodsContext { get; }
    public StrategyType StrategyType { get; }
    public IStrategyInstrument StrategyInstrument { get; }
    /// <summary>
    /// Starts empty, and nothing here adds to it.
    /// </summary>
    public IList<IStrategyRuleBasedSnapshot> MemberStrategySnapshots { get; } = [];
    public int PositionCount { get; }
    public PositionType PositionType => PositionType.Long;
    public StrategyAccessLevel AccessLevel => throw new NotSupportedException();
    public IRankablePeriods RankablePeriods { get; }
    public bool UsesSlippageProperty => false;
    public bool UsesVisibleSlippageProperty => false;
    public IPositionPriceCalculator PositionPriceCalculator => throw new NotSupportedException();
    public bool HasEnabledPositionExitFilterRules { get; }
    public DateTime LastCompletedTradingDate { get; }
    public IHistoricDataContext HistoricDataContext { get; }

    /// <summary>
    /// Equality is decided by the strategy instrument's Equals.
    /// </summary>
    public bool EqualsToStrategyInstrument(IInstrument instrument) => StrategyInstrument.Equals(instrument);
}
