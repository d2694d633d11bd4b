/*
 * Holds every position for one trading date, together with the day's amounts, gains and cash
 * buffer. The factory builds a group from the backtest's current date and a tradeless-day flag,
 * and positions are then added one at a time or in bulk.
 */
using MileNia.Logic.Engine.Backtesting;

namespace MileNia.Logic.Engine.Domain
{
    public interface ITradingDatePositionGroup : IPeriodicCompoundedGain
    {
        DateTime TradingDate { get; }
        bool IsEmpty { get; }
        bool IsTradelessDay { get; }
        bool IsLastDateOfBacktest { get; }
        /// <summary>
        /// IsOutOfSample and the two gain values are the only settable properties, so they can be
        /// filled in after the group is built.
        /// </summary>
        bool IsOutOfSample { get; set; }
        bool HasExitPositions { get; }
        double BenchmarkGainSincePreviousClose { get; set; }
        double BacktestGainSincePreviousClose { get; set; }
        double PortfolioAmountOpen { get; }
        double PortfolioAmountClose { get; }
        IReadOnlyList<IPositionDateInfo> Positions { get; }
        IReadOnlyList<IPositionDateInfo> PositionStartNotifications { get; }
        /// <summary>
        /// These grouped lists use the display interface rather than IPositionDateInfo.
        /// </summary>
        IReadOnlyList<IPositionDateInfoUI> CurrentPositionsGroupedByInstrument { get; }
        IReadOnlyList<IPositionDateInfoUI> ExitPositionsGroupedByInstrument { get; }
        ICashBuffer CashBuffer { get; }

        void AddPosition(IPositionDateInfo positionToAdd);
        void AddPositions(IEnumerable<IPositionDateInfo> positionsToAdd);
    }

    public interface ITradingDatePositionGroupFactory
    {
        ITradingDatePositionGroup CreateTradingDatePositionGroup (IBacktestCurrentDate date, bool isTradelessDay);
    }
}
