using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Trading
{
    /// <summary>
    /// Represents a trade signal, which is a suggestion to perform a trade.
    /// </summary>
    /// <remarks>
    /// This type exposes the bulk of information collected as part of computing
    /// a trade signal. This type should not contains any business (non-view)
    /// logic.
    /// </remarks>
    public interface ITradeSignal
    {
        /// <summary>
        /// CashBufferWeight and ShortDebtWeight give the parts of this signal's weight that fall
        /// under the CashBuffer and ShortDebt categories.
        /// </summary>
        PositionCategory PositionCategory { get; }
        PositionType PositionType { get; }
        PositionAction PositionAction { get; }
        string ActionDescription { get; }
        /// <summary>
        /// Null when the signal carries no limit. Signals that match in everything except this
        /// value are the ones a merge combines under ITradeSignalsView.MergeState.
        /// </summary>
        double? Limit { get; }
        /// <summary>
        /// Rank is this signal's number when this group is sorted by rank.
        /// </summary>
        ITradingDatePositionWeightGroup Group { get; }
        IInstrument Instrument { get; }

        /// <summary>
        /// Gets the net number of positions the signal expects to reach following
        /// proper execution of the trade.
        /// </summary>
        int PositionCount { get; }

        /// <summary>
        /// Gets the net weight to achieve as a proportion of the portfolio's
        /// net worth.
        /// </summary>
        /// <example>
        /// For instance, if a <see cref="ITradeSignal"/> carries 
        /// <see cref="PositionAction.Short"/> and <see cref="PositionWeight"/>
        /// is -0.08, it means we are suggesting to combine any current holdings
        /// with a short position so that the resulting position's worth would be
        /// 8% of the portfolio worth.
        /// </example>
        double PositionWeight { get; }

        /// <summary>
        /// Gets the weight of this signal that would fall under the umbrella
        /// <see cref="PositionCategory.CashBuffer"/>.
        /// </summary>
        /// <remarks>
        /// A value lower than zero indicates that the signal has increased
        /// the amount of weight allocated for cash.
        /// </remarks>
        /// <seealso cref="ICashBuffer"/>
        /// <seealso cref="ICashBuffer.Weight"/>
        double CashBufferWeight { get; }

        /// <summary>
        /// Gets the weight of this signal that agains would fall under the
        /// <see cref="PositionCategory.ShortDebt"/> umbrella.
        /// </summary>
        double ShortDebtWeight { get; }

        /// <summary>
        /// Gets the number of the <see cref="ITradeSignal"/> when its group is
        /// sorted by rank.
        /// </summary>
        int? Rank { get; }

        /// <summary>
        /// Gets the recommended reason to exit a position. Only use this
        /// signal when the <see cref="PositionAction"/> supports it.
        /// </summary>
        string ExitReason { get; }
    }
}
