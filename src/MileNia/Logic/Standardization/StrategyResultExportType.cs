namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the type of export of <see cref="StrategyResultExportTypeDescriptionAttribute"/>.
    /// </summary>
    public enum StrategyResultExportType
    {
        /// <summary>
        /// Exports all positions.
        /// </summary>
        [StrategyResultExportTypeDescription("Trade history (positions)", "{0} trade history (positions).csv")]
        TradeHistoryPositions,

        /// <summary>
        /// Exports all trading dates (each trading date is represented by a single row, even in multi-
        /// instrument portfolios).
        /// </summary>
        [StrategyResultExportTypeDescription("Trade history (trading dates)", "{0} trade history (trading dates).csv")]
        TradeHistoryTradingDates,

        /// <summary>
        /// Exports performance by month.
        /// </summary>
        [StrategyResultExportTypeDescription("Monthly performance", "{0} monthly performance.csv")]
        MonthlyPerformance,

        /// <summary>
        /// Exports performance by year.
        /// </summary>
        [StrategyResultExportTypeDescription("Yearly performance", "{0} yearly performance.csv")]
        AnnualPerformance,

        /// <summary>
        /// Exports daily net worth of both the backtested portfolio and its benchmark, if any, as well
        /// as the year-over-year rate of return.
        /// </summary>
        [StrategyResultExportTypeDescription("Backtest vs benchmark comparison", "{0} comparisons.csv")]
        Comparisons,

        /// <summary>
        /// Export the <see cref="TradeHistoryPositions"/>, <see cref="TradeHistoryTradingDates"/>,
        /// <see cref="MonthlyPerformance"/>, <see cref="AnnualPerformance"/>, and <see cref="Metrics"/>
        /// information to a single Microsoft Excel file, where each one is made available in its own
        /// worksheet. This is a more data-rich file as opposed to separate CSVs that have only partial
        /// information.
        /// </summary>
        [StrategyResultExportTypeDescription("In-depth trade history, monthly & yearly performances (Excel file)", "{0}.xlsx")]
        Excel,

        /// <summary>
        /// Exports key performance indices such as alpha, beta, draw-down, win rate, etc.
        /// </summary>
        [StrategyResultExportTypeDescription("Metrics", "{0} metrics.csv")]
        Metrics
    }
}
