/*
 * Collects the position groups for each trading date. Enumerating it yields the groups, and the
 * extra properties give flattened views of their dates and positions.
 */
using MileNia.Logic.Engine.Analyzing;

namespace MileNia.Logic.Engine.Domain
{
    public interface IPositionHistory: IEnumerable<ITradingDatePositionGroup>
    {
        int Count { get; }
        IEnumerable<DateTime> TradingDates { get; }
        IEnumerable<IPositionDateInfo> Positions { get; }
        IEnumerable<IPositionDateInfo> FinalTradePositions { get; }

        /// <summary>
        /// Groups can be added here but never removed through this interface.
        /// </summary>
        void Add(ITradingDatePositionGroup tradingDateGroup);
        void UpdateInSamplePeriods(IInSamplePeriodsContext inSamplePeriodsContext);
    }
}
