/*
 * String keys for the three backtest panes; each constant equals its own name.
 */
namespace MileNia.UI.Common;

public static class BacktestPaneNames
{
    public const string ResultCharts = "ResultCharts";
    public const string Results = "Results";
    public const string TopResults = "TopResults";
}
