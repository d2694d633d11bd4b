namespace MileNia.Logic.Engine.Trading
{
    /// <summary>
    /// Tells whether a signal collection holds signals that differ only in Limit, and whether they
    /// have been merged yet.
    /// </summary>
    public enum TradeSignalMergeState
    {
        /// <summary>
        /// This is 0, the default, so an unset state reads as nothing to merge.
        /// </summary>
        NoMergeableTrades,
        /// <summary>
        /// Signals that differ only in Limit are present but not merged yet.
        /// </summary>
        HasMergeableTrades,
        /// <summary>
        /// Such signals have already been combined.
        /// </summary>
        HasMergedTrades
    }

    /// <summary>
    /// Describes a type of order.
    /// </summary>
    public enum OrderAction
    {
        /// <summary>
        /// Regular buy order.
        /// </summary>
        Buy,

        /// <summary>
        /// Regular sell order.
        /// </summary>
        Sell
    }

    /// <summary>
    /// Describes the life cycle of an order.
    /// </summary>
    public enum OrderState
    {
        /// <summary>
        /// The beginning state of an order; it has just been instantiated and
        /// has yet to get in contact with IB.
        /// </summary>
        New = 1,

        /// <summary>
        /// The sending to IB was successful.
        /// </summary>
        Sent = 2,

        /// <summary>
        /// A portion of the request order has been executed by IB.
        /// </summary>
        PartiallyExecuted = 3,

        /// <summary>
        /// The request order has been entirely fulfilled.
        /// </summary>
        Completed = 4,

        /// <summary>
        /// The order has been deliberately canceled (as opposed to rejected)
        /// and is no longer being considered anywhere.
        /// </summary>
        Cancelled = 5,

        /// <summary>
        /// The request order has been deliberately rejected by IB (as opposed to
        /// cancelled)
        /// </summary>
        Rejected = 6
    }

    /// <summary>
    /// Describes a type of trade.
    /// </summary>
    public enum PositionOrderCategory
    {
        /// <summary>
        /// Opening orders that enter the market and either create or add to a position.
        /// </summary>
        Entry,

        /// <summary>
        /// Closing orders that exit the market and either reduce or eliminate a position.
        /// </summary>
        Exit
    }

    /// <summary>
    /// Describes a phase during the execution of a strategy.
    /// </summary>
    public enum StrategyPositionState
    {
        /// <summary>
        /// No phase.
        /// </summary>
        None,

        /// <summary>
        /// Used to open a position.
        /// </summary>
        Enter,

        /// <summary>
        /// No order issued.
        /// </summary>
        Hold,

        /// <summary>
        /// Used to close a position.
        /// </summary>
        Exit,

        /// <summary>
        /// Position that is held for way too long. Favor an exit order.
        /// </summary>
        Stale,
        EnterThenLimitExit
    }

    /// <summary>
    /// Describes whether a strategy is allowed to send trades.
    /// </summary>
    public enum StrategyTradeModeState
    {
        /// <summary>
        /// The strategy does not allow trades to be sent to IB.
        /// </summary>
        Disabled,

        /// <summary>
        /// The strategy allows trade instructions to be sent to IB.
        /// </summary>
        Enabled,

        /// <summary>
        /// Used by a portfolio and/or a group to cede control over
        /// its enabling and disabling of trades to its parent.
        /// </summary>
        EnabledInParent
    }

    /// <summary>
    /// Describes the current state the strategy is in.
    /// </summary>
    public enum StrategyTradeScheduleState
    {
        /// <summary>
        /// The strategy was unable to properly initialize.
        /// </summary>
        Unknown,

        /// <summary>
        /// The strategy is missing an important element.
        /// </summary>
        InvalidStrategy,

        /// <summary>
        /// The schedule has no activity since notifications have been disabled.
        /// </summary>
        NotificationsAreDisabled,

        /// <summary>
        /// The e-mail settings are invalid.
        /// </summary>
        EmailSettingsAreInvalid,

        /// <summary>
        /// Ending state when there is at least one trading attribute missing
        /// from the market data.
        /// </summary>
        WaitForMarketDataAvailability,

        /// <summary>
        /// Ending state.
        /// </summary>
        WaitForMarketData,

        /// <summary>
        /// Ending state.
        /// </summary>
        WaitForExecution,

        /// <summary>
        /// Ending state.
        /// </summary>
        WaitForExecutionForced
    }

    /// <summary>
    /// Describes how a trading strategy is traded.
    /// </summary>
    public enum TradingStrategyTradingMode
    {
        /// <summary>
        /// No intent existing.
        /// </summary>
        None = 0,

        /// <summary>
        /// The strategy requires you to manually issue trades.
        /// </summary>
        Manual = 2,
        /// <summary>
        /// The values are 0, 2 and 4, not sequential. Stored or cast numbers must use these exact
        /// values, because matching by position would misread them.
        /// </summary>
        Automatic = 4
    }

    /// <summary>
    /// Tells whether a strategy's funding is a fixed amount or a percentage.
    /// </summary>
    public enum TradingStrategyFundingMode
    {
        /// <summary>
        /// This is 0, the default, so an unset funding mode reads as Amount.
        /// </summary>
        Amount,
        Percentage
    }
}
