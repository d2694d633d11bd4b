using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Trading
{
    /// <summary>
    /// Represents a collection of <see cref="ITradeSignal"/> instances.
    /// </summary>
    public interface ITradeSignals : ITradeSignalsView
    {
        /// <summary>
        /// True when this collection carries at least one entry or exit order.
        /// </summary>
        bool HasEntryOrExitSignals { get; }

        /// <summary>
        /// Same as <see cref="EntryAndExit"/>, except the suggested cash buffer
        /// trade is removed.
        /// </summary>
        /// <seealso cref="ICashBuffer"/>
        ITradeSignalsView EntryAndExitNoCash { get; }

        /// <summary>
        /// Returns a view of this collection where only entry and exit
        /// signals are considered.
        /// </summary>
        ITradeSignalsView EntryAndExit { get; }

        /// <summary>
        /// Gets a view of this collection where only current holdings are
        /// taken into account.
        /// </summary>
        ITradeSignalsView HoldSignals { get; }

        /// <summary>
        /// Gets the <see cref="ICashBuffer"/> recommended in addition to current
        /// portfolio positions.
        /// </summary>
        ICashBuffer CashBuffer { get; }
    }
}
