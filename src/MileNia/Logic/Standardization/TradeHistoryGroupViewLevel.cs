namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the level of grouping in a <see cref="IStrategyResult"/> trade
    /// history collection listing.
    /// </summary>
    public enum TradeHistoryGroupViewLevel
    {
        /// <summary>
        /// Group by instrument (symbol + exchange).
        /// </summary>
        Instrument,
        /// <summary>
        /// Group by trading date.
        /// </summary>
        Date,
        /// <summary>
        /// Group by calendar month.
        /// </summary>
        Month,
        /// <summary>
        /// Group by calendar year.
        /// </summary>
        Year
    }
}
