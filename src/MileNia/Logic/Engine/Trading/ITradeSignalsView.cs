using System.Collections.Generic;

namespace MileNia.Logic.Engine.Trading
{
    /// <summary>
    /// Represents a collection of <see cref="ITradeSignal"/> instances.
    /// </summary>
    public interface ITradeSignalsView : IReadOnlyList<ITradeSignal>
    {
        /// <summary>
        /// True when any of the trade signals contained in this collection
        /// carries a <see cref="ITradeSignal.Limit"/> value.
        /// </summary>
        bool ContainsSignalsWithLimit { get; }

        /// <summary>
        /// Provides information on the ability of this collection of <see cref="ITradeSignal"/>
        /// instances to undergo a merge operation.
        /// </summary>
        /// <remarks>
        /// A merge is performed when two or more signals are identical except
        /// for a difference in <see cref="ITradeSignal.Limit"/>.
        /// </remarks>
        /// <seealso cref="ITradeSignal.Limit"/>
        TradeSignalMergeState MergeState { get; }
    }
}
