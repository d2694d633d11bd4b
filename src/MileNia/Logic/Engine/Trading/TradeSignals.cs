/*
 * A read-only list of trade signals, copied into its own list when built, with views that filter
 * it by action. EntryAndExit and HoldSignals build a new filtered TradeSignals on each access, so
 * HasEntryOrExitSignals filters the whole list every time it is read. EntryAndExitNoCash,
 * CashBuffer and MergeState throw NotSupportedException.
 */
using System.Collections;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Trading;

internal sealed class TradeSignals : ITradeSignals
{
    private readonly IReadOnlyList<ITradeSignal> signals;

    internal TradeSignals(IEnumerable<ITradeSignal> signals)
    {
        this.signals = signals.ToList();
    }

    public bool HasEntryOrExitSignals => EntryAndExit.Count > 0;
    public ITradeSignalsView EntryAndExitNoCash => throw new NotSupportedException();
    /// <summary>
    /// Enter and exit signals together, kept in their original order; HoldSignals holds all the
    /// rest.
    /// </summary>
    public ITradeSignalsView EntryAndExit => new TradeSignals(signals.Where(signal => signal.PositionAction != PositionAction.Hold));
    public ITradeSignalsView HoldSignals => new TradeSignals(signals.Where(signal => signal.PositionAction == PositionAction.Hold));
    public ICashBuffer CashBuffer => throw new NotSupportedException();
    public bool ContainsSignalsWithLimit => signals.Any(signal => signal.Limit != null);
    public TradeSignalMergeState MergeState => throw new NotSupportedException();
    public int Count => signals.Count;
    public ITradeSignal this[int index] => signals[index];

    public IEnumerator<ITradeSignal> GetEnumerator() => signals.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
