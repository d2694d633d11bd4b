using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.DataLoading;

namespace MileNia.Logic.Engine.Backtesting
{
    public interface IPositionController
    {
        IEnumerable<IPositionDateInfo> CurrentPositions { get; }

        /// <summary>
        /// Begins to load all position from the previous <paramref name="tradingDatePositionGroup"/>, along with all positions to be entered for this trading date.
        /// </summary>
        /// <remarks><paramref name="tradingDatePositionGroup"/> is expected to be an existing group of positions from a prior trading date that currently exists in <seealso cref="PositionHistory"/>.</remarks>
        /// <param name="tradingDatePositionGroup">Most recent positions to start processing.</param>
        /// <param name="context">EOD context snapshot to use.</param>
        /// <returns><see cref="ICurrentPositions"/> object that handle the current position days process within.</returns>
        ICurrentPositions StartTradingDate(ITradingDatePositionGroup tradingDatePositionGroup, IEodContext context);

        IInstrument GetRankingEngineCashEquivalentExclusion();

        IReadOnlyList<IPositionSlot> GetPositionSlots();

        /// <summary>
        /// instrumentBeingReplaced and rank are passed together with the slot. The weight factor is
        /// a float here.
        /// </summary>
        void EnterPositionOnNextOpen(
            IPositionSlot slot,
            IInstrument instrument,
            PositionType positionType,
            PositionCategory positionCategory,
            float positionInstrumentWeightFactor,
            IInstrument instrumentBeingReplaced,
            int rank,
            IEodContext eodContext);
            
        /// <summary>
        /// instrumentBeingReplaced is optional here and defaults to null, but it is required in
        /// EnterPositionReplacementOnNextOpen.
        /// </summary>
        void EnterCashPositionOnNextOpen(IPositionSlot slot, CashPositionReason reason, IEodContext eodContext, IInstrument instrumentBeingReplaced = null);

        void EnterPositionReplacementOnNextOpen(IPositionSlot slot, IInstrument instrumentBeingReplaced, IEodContext eodContext);

        void EnterPlaceholderPositionOnNextOpen(IPositionSlot slot, IEodContext eodContext);

        /// <summary>
        /// newRank stays null when no new rank is given. exitOrderFailedToFill marks a hold that
        /// follows an exit order that did not fill.
        /// </summary>
        void HoldPosition(IPositionSlot slot, IEodContext eodContext, int? newRank = null, bool exitOrderFailedToFill = false);
            
        /// <summary>
        /// exitOrder is optional and defaults to null.
        /// </summary>
        void ExitPositionOnNextOpen(IPositionSlot slot, string exitReason, IEodContext eodContext, IOrder exitOrder = null);

        void ForceExitPositionOnNextOpen(IPositionSlot slot, IEodContext eodContext);

        /// <summary>
        /// Ends the work begun by StartTradingDate for a trading date group.
        /// </summary>
        void FinishTradingDate(ITradingDatePositionGroup tradingDatePositionGroup);
    }
}
