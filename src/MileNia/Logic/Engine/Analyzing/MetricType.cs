/*
 * Identifies each metric by a stable explicit number and attaches display data through
 * MetricDisplay. The explicit values 1 to 26 each appear once but are not in declaration order, so
 * reordering members keeps their values. The attribute's string arguments group members into
 * Score, Drawdown, Ratios and Totals, and its last argument picks a ReplacementKind of Default,
 * Cash, Short or Hedge.
 */
using MileNia.Shared.ComponentModel.TypeModels;

namespace MileNia.Logic.Engine.Analyzing;

public enum MetricType
{
    [MetricDisplay(5100000, 0, "Score", "Score", true, ReplacementKind.Default)]
    StrategyScore = 1,
        
    /// <summary>
    /// Together with DrawdownDurationNow and TotalAmount, this is one of the three members whose
    /// boolean attribute argument is false; all the others pass true.
    /// </summary>
    [MetricDisplay(5100000, 100, "Drawdown", "Current drawdown (%)", false, ReplacementKind.Cash)]
    DrawdownSizeNow = 2,
        
    [MetricDisplay(5100000, 101, "Drawdown", "Current drawdown (days)", false, ReplacementKind.Cash)]
    DrawdownDurationNow = 21,

    [MetricDisplay(5100000, 110, "Drawdown", "Max drawdown (%)", true, ReplacementKind.Cash)]
    DrawdownSizeMax = 3,

    [MetricDisplay(5100000, 111, "Drawdown", "Avg. drawdown (%)", true, ReplacementKind.Cash)]
    DrawdownSizeAvg = 4,

    [MetricDisplay(5100000, 120, "Drawdown", "Max drawdown (days)", true, ReplacementKind.Cash)]
    DrawdownDurationMax = 5,

    [MetricDisplay(5100000, 121, "Drawdown", "Avg. drawdown (days)", true, ReplacementKind.Cash)]
    DrawdownDurationAvg = 6,

    [MetricDisplay(5100000, 200, "Ratios", "CAGR (%)", true, ReplacementKind.Default)]
    Cagr = 7,
        
    /// <summary>
    /// Its second attribute number, 202, is higher than CagrDrawdown's 201 even though it is
    /// declared first.
    /// </summary>
    [MetricDisplay(5100000, 202, "Ratios", "R² (%)", true, ReplacementKind.Default)]
    RSquared = 8,
        
    [MetricDisplay(5100000, 201, "Ratios", "CAGR/√Avg. DD ratio", true, ReplacementKind.Default)]
    CagrDrawdown = 9,
        
    [MetricDisplay(5100000, 203, "Ratios", "MAR ratio", true, ReplacementKind.Default)]
    MarRatio = 10,
        
    [MetricDisplay(5100000, 204, "Ratios", "Sharpe ratio", true, ReplacementKind.Default)]
    SharpeRatio = 11,

    /// <summary>
    /// This member and the next two use a different first attribute number from the rest.
    /// </summary>
    [MetricDisplay(51000061, 205, "Ratios", "Profit factor", true, ReplacementKind.Default)]
    ProfitFactor = 24,

    /// <summary>
    /// This member and the next share identical first and second attribute numbers and differ only
    /// in the description text.
    /// </summary>
    [MetricDisplay(51000062, 206, "Ratios", "Total trades/Cyber Code expression count", true, ReplacementKind.Default)]
    TradeCountGPNodeCountRatio = 25,

    [MetricDisplay(51000062, 206, "Ratios", "Total trades/Rule count", true, ReplacementKind.Default)]
    TradeCountRuleCountRatio = 26,

    [MetricDisplay(5100000, 300, "Totals", "Total return (%)", true, ReplacementKind.Short)]
    TotalReturn = 12,
        
    /// <summary>
    /// The only member using ReplacementKind.Hedge.
    /// </summary>
    [MetricDisplay(5100000, 301, "Totals", "Total amount", false, ReplacementKind.Hedge)]
    TotalAmount = 13,
        
    [MetricDisplay(5100000, 302, "Totals", "Total trades", true, ReplacementKind.Short)]
    TradeCount = 14,

    [MetricDisplay(5100000, 304, "Totals", "Total positions", true, ReplacementKind.Short)]
    PositionCount = 15,

    [MetricDisplay(5100000, 310, "Totals", "Avg. position gain (%)", true, ReplacementKind.Default)]
    PositionGainAvg = 17,
        
    [MetricDisplay(5100000, 311, "Totals", "Avg. position duration (days)", true, ReplacementKind.Default)]
    PositionDurationAvg = 18,

    [MetricDisplay(5100000, 312, "Totals", "Avg. trades per year", true, ReplacementKind.Default)]
    AverageTradesPerYear = 22,
        
    [MetricDisplay(5100000, 313, "Totals", "Avg. price", true, ReplacementKind.Default)]
    PositionPriceAvg = 23,
        
    [MetricDisplay(5100000, 320, "Totals", "Winning positions (%)", true, ReplacementKind.Default)]
    WinningPositionPercentage = 16,
        
    [MetricDisplay(5100000, 321, "Totals", "Winning years (%)", true, ReplacementKind.Default)]
    WinningYearPercentage = 19,
    
    [MetricDisplay(5100000, 322, "Totals", "Winning months (%)", true, ReplacementKind.Default)]
    WinningMonthPercentage = 20,
}
