/*
 * Acts as the controller that a system rule worker drives, keeping cash and position slots in a
 * shared BacktestState. Initialize must come first. Each trading date then needs StartTradingDate,
 * any number of EnterPositionOnNextOpen, HoldPosition and ExitPositionOnNextOpen calls, and
 * FinishTradingDate, in that order. StartTradingDate rebuilds the date's records from the previous
 * group, the order calls change slots and queue entries, and FinishTradingDate copies the date's
 * records into the group with the closing amount and the weights.
 */
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services.Strategy;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// Keeps a backtest's positions from one trading date to the next. Orders given on a trading date
/// are filled on the next one: exits first, then entries, each entry taking an equal part of the
/// cash left for the free position slots. A slot whose entry is not filled stays cash.
/// </summary>
internal sealed class PositionTracker : IPositionController
{
    /// <summary>
    /// Cash, slots and the date's working lists live in this state and not in fields of the
    /// tracker, so another holder of the same BacktestState sees every change made here.
    /// </summary>
    private readonly BacktestState state;
    /// <summary>
    /// These four stay null until Initialize sets them, so calling any date method before
    /// Initialize fails on them.
    /// </summary>
    private IStrategyRuleBasedSnapshot strategySnapshot = null!;
    private PositionSequence positionSequence = null!;
    private IEntryOrderRuleWorker entryOrderWorker = null!;
    private IExitOrderRuleWorker exitOrderWorker = null!;

    /// <summary>
    /// Only the backtest state is kept from the arguments.
    /// </summary>
    internal PositionTracker(ILicenseInfo licenseInfo, BacktestState backtestState, IStrategyDateService strategyDateService)
    {
        state = backtestState;
    }

    /// <summary>
    /// Re-evaluated on each enumeration against the date's records, so it reflects entries added
    /// later in StartTradingDate. Records marked as exit positions are left out, which leaves only
    /// the positions still held.
    /// </summary>
    public IEnumerable<IPositionDateInfo> CurrentPositions => state.TradingDatePositions.Where(position => !position.IsExitPosition);

    /// <summary>
    /// Starts a backtest with the snapshot's initial amount in cash and a free slot for each of its
    /// positions.
    /// </summary>
    internal void Initialize(IStrategyRuleBasedSnapshot strategySnapshot, PositionSequence positionSequence, IEntryOrderRuleWorker entryOrderWorker, IExitOrderRuleWorker exitOrderWorker)
    {
        this.strategySnapshot = strategySnapshot;
        this.positionSequence = positionSequence;
        this.entryOrderWorker = entryOrderWorker;
        this.exitOrderWorker = exitOrderWorker;
        state.Cash = strategySnapshot.InitialAmount;
        // Slots are numbered 0 to PositionCount - 1. A position stores its slot's index, and
        // StartTradingDate uses that index to look up this list. A PositionCount of zero leaves no
        // slots.
        state.Slots = Enumerable.Range(0, strategySnapshot.PositionCount).Select(index => new PositionSlot(index)).ToList();
    }

    public ICurrentPositions StartTradingDate(ITradingDatePositionGroup tradingDatePositionGroup, IEodContext context)
    {
        // The working lists are reused for each date. FinishTradingDate copies their items into
        // the group's own lists, so clearing them here leaves earlier groups intact.
        state.TradingDatePositions.Clear();
        state.PositionStartNotifications.Clear();

        // Carries over the previous date's records except those already exited on it. On the first
        // date the group is null and nothing is carried. Each record must be a PositionDateInfo,
        // or the cast throws.
        foreach (var previous in (tradingDatePositionGroup?.Positions ?? []).Cast<PositionDateInfo>().Where(previous => !previous.IsExitPosition))
        {
            var position = (Position)previous.Position;
            // Null when the context has nothing for the instrument on this date; the record then
            // keeps the previous date's prices.
            var eodData = context[position.Instrument]?.EodData;
            // The new record links back to the previous one. A position ordered out on the
            // previous date gets the exit-on-open action, and any other position is held.
            var info = new PositionDateInfo(position, context.TradingDate, eodData ?? previous.EodData, previous,
                previous.IsExitingOnNextOpen ? PositionDateInfoAction.ExitOnOpen : PositionDateInfoAction.HoldOnOpen_HoldOnNextOpen);

            // Without the day's prices, a position keeps its last close and an exit is made at it.
            if (previous.IsExitingOnNextOpen)
            {
                info.OpenPrice = info.ClosePrice = eodData == null ? previous.ClosePrice : position.ExitOrder.CalculatePositionExitPrice(info, null!).Price;
                info.ExitReason = previous.ExitReason;
                // The exit's proceeds go back to cash before the open amount and the entry split
                // below are computed, so they can be reinvested on the same date. The exiting
                // position's slot is not touched here, because ExitPositionOnNextOpen already
                // freed it.
                state.Cash += info.PositionValueAtOpen;
            }
            else
            {
                // A held position with no prices today opens and closes at its previous close, so
                // its value does not move.
                info.OpenPrice = eodData?.AdjustedOpen ?? previous.ClosePrice;
                info.ClosePrice = eodData?.AdjustedClose ?? previous.ClosePrice;
                info.Rank = previous.Rank;
                // The slot gets today's record, so the system rule reads current prices and rank
                // through it.
                state.Slots[position.Index].Position = info;
            }

            // Both held and exiting records belong to this date's group.
            state.TradingDatePositions.Add(info);
        }

        // Measured after exits and before entries, so entries only move money from cash into
        // positions.
        state.PortfolioAmountOpen = state.Cash + CurrentPositions.Sum(position => position.PositionValueAtOpen);
        // Free slots are those not held by a carried position. Slots reserved by the previous
        // date's entry orders count as free here, because their positions are not yet held.
        var freeSlotCount = state.Slots.Count - CurrentPositions.Count();

        // Entry orders queued on the previous date are filled now, in the order they were queued.
        foreach (var notification in (tradingDatePositionGroup?.PositionStartNotifications ?? []).Cast<PositionDateInfo>())
        {
            var position = (Position)notification.Position;
            var slot = state.Slots[position.Index];
            var instrumentContext = context[position.Instrument];
            // An entry fails when the instrument has no data on this date or the entry order
            // worker says it will not fill. The slot is then freed, and because freeSlotCount is
            // not lowered, its share stays in cash.
            if (instrumentContext == null || !entryOrderWorker.WillEntryOrderBeFilled(instrumentContext))
            {
                slot.Position = null!;
                slot.State = PositionSlotState.Free;
                continue;
            }

            var info = new PositionDateInfo(position, context.TradingDate, instrumentContext.EodData, null, PositionDateInfoAction.EnterOnOpen_HoldOnNextOpen) { Rank = notification.Rank };
            // Post-decrement splits the cash evenly over the remaining free slots. With 20000 cash
            // and two free slots, the first entry gets 20000 / 2 = 10000 and the second gets 10000
            // / 1 = 10000. If the first is not filled, the second still gets 20000 / 2 and the
            // rest stays in cash.
            var amount = state.Cash / freeSlotCount--;
            // The entry order sets the price, and shares can be fractional: 10000 at a price of 40
            // buys 250 shares.
            position.EntryPrice = position.EntryOrder.CalculatePositionEntryPrice(info, null!).Price;
            position.Shares = amount / position.EntryPrice;
            state.Cash -= amount;
            // The record opens at the entry price rather than at the day's open, and closes at the
            // day's adjusted close.
            info.OpenPrice = position.EntryPrice;
            info.ClosePrice = instrumentContext.EodData.AdjustedClose;
            // The filled record replaces the notification in the slot.
            slot.Position = info;
            state.TradingDatePositions.Add(info);
        }

        return new CurrentPositions(CurrentPositions);
    }

    /// <summary>
    /// Returns the tracker's own slot objects, so changes a caller makes to a slot are seen by the
    /// tracker.
    /// </summary>
    public IReadOnlyList<IPositionSlot> GetPositionSlots() => state.Slots;

    public void EnterPositionOnNextOpen(IPositionSlot slot, IInstrument instrument, PositionType positionType, PositionCategory positionCategory, float positionInstrumentWeightFactor, IInstrument instrumentBeingReplaced, int rank, IEodContext eodContext)
    {
        // Ids come from the shared sequence. The slot's index is stored so the next date's
        // StartTradingDate can find the slot. Entry and exit orders are created now and used when
        // the orders are filled.
        var position = new Position(positionSequence.Next(), slot.Index, strategySnapshot, instrument, positionType, positionCategory, positionInstrumentWeightFactor)
        {
            EntryOrder = entryOrderWorker.CreateEntryOrder(instrument),
            ExitOrder = exitOrderWorker.CreateExitOrder(instrument),
        };
        // The instrument must be in the context on this date, or the EodData access fails.
        var notification = new PositionDateInfo(position, eodContext.TradingDate, eodContext[instrument].EodData, null, PositionDateInfoAction.EnterOnNextOpen) { Rank = rank };
        // Marking the slot occupied now keeps the rule from giving it to a second instrument on
        // the same date. The notification goes to this date's group and is filled on the next
        // date.
        slot.Position = notification;
        slot.State = PositionSlotState.Occupied;
        state.PositionStartNotifications.Add(notification);
    }

    public void HoldPosition(IPositionSlot slot, IEodContext eodContext, int? newRank = null, bool exitOrderFailedToFill = false)
    {
        // Only the rank changes; a null newRank keeps the current rank.
        var info = (PositionDateInfo)slot.Position;
        info.Rank = newRank ?? info.Rank;
    }

    public void ExitPositionOnNextOpen(IPositionSlot slot, string exitReason, IEodContext eodContext, IOrder exitOrder = null)
    {
        var info = (PositionDateInfo)slot.Position;
        // The next StartTradingDate reads this changed action to fill the exit on its open. An
        // entry filled on this same date becomes an enter-then-exit record.
        info.PositionAction = info.PositionAction == PositionDateInfoAction.EnterOnOpen_HoldOnNextOpen
            ? PositionDateInfoAction.EnterOnOpen_ExitOnNextOpen
            : PositionDateInfoAction.HoldOnOpen_ExitOnNextOpen;
        info.ExitReason = exitReason;
        // A given exit order replaces the one made at entry and sets the exit price used on the
        // next date.
        info.Position.ExitOrder = exitOrder ?? info.Position.ExitOrder;
        // The slot is freed at once, so an entry ordered on the same date can reuse it.
        slot.Position = null!;
        slot.State = PositionSlotState.Free;
    }

    public void FinishTradingDate(ITradingDatePositionGroup tradingDatePositionGroup)
    {
        // The group must be a TradingDatePositionGroup, or the cast throws. It must also be the
        // group of the date StartTradingDate was last called for, since the working lists are
        // copied into it.
        var group = (TradingDatePositionGroup)tradingDatePositionGroup;
        group.AddPositions(state.TradingDatePositions);
        group.AddPositionStartNotifications(state.PositionStartNotifications);
        group.PortfolioAmountOpen = state.PortfolioAmountOpen;
        // The close amount uses the cash left after today's exits and entries plus each held
        // position's closing value.
        group.PortfolioAmountClose = state.Cash + CurrentPositions.Sum(position => position.PositionValueAtClose);

        foreach (var position in CurrentPositions)
        {
            // Weights are shares of the portfolio's open and close amounts: with 100000 at the
            // close, a position worth 25000 weighs 0.25.
            position.PositionWeightAtOpen = position.PositionValueAtOpen / group.PortfolioAmountOpen;
            position.PositionWeightAtClose = position.PositionValueAtClose / group.PortfolioAmountClose;
        }
    }

    /// <summary>
    /// The remaining controller operations throw NotSupportedException, so a system rule worker
    /// that calls any of them cannot run with this tracker.
    /// </summary>
    public IInstrument GetRankingEngineCashEquivalentExclusion() => throw new NotSupportedException();

    public void EnterCashPositionOnNextOpen(IPositionSlot slot, CashPositionReason reason, IEodContext eodContext, IInstrument instrumentBeingReplaced = null) => throw new NotSupportedException();

    public void EnterPositionReplacementOnNextOpen(IPositionSlot slot, IInstrument instrumentBeingReplaced, IEodContext eodContext) => throw new NotSupportedException();

    public void EnterPlaceholderPositionOnNextOpen(IPositionSlot slot, IEodContext eodContext) => throw new NotSupportedException();

    public void ForceExitPositionOnNextOpen(IPositionSlot slot, IEodContext eodContext) => throw new NotSupportedException();
}
