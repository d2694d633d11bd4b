/*
 * Gathers the position group of each trading date, through AddPositionHistoryData, and then
 * computes a backtest's metrics in one call to CreateMetrics. Every group must be added before
 * that call, and in date order, since the first and last groups give the time span and the final
 * amount. The initial amount from the strategy is the baseline for returns and the starting peak
 * for drawdowns.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Analyzing;

/// <summary>
/// Computes a backtest's metrics from the portfolio's worth at each close and from its positions.
/// Values whose label is in percent are percentages; every trading date counts as in sample.
/// </summary>
internal sealed class MetricDataCollector : IMetricDataCollector
{
    private readonly double initialAmount;
    private readonly List<ITradingDatePositionGroup> positionGroups = [];

    internal MetricDataCollector(IStrategyBasic strategy)
    {
        initialAmount = strategy.InitialAmount;
    }

    /// <summary>
    /// Groups are appended in call order, and no duplicate dates are checked.
    /// </summary>
    public void AddPositionHistoryData(ITradingDatePositionGroup positionGroup) => positionGroups.Add(positionGroup);

    public IMetricCollection CreateMetrics(IInSamplePeriodsContext inSamplePeriodsContext)
    {
        // With no groups, the final amount equals the initial one, so both returns come out as 0.
        var finalAmount = positionGroups.Select(group => group.PortfolioAmountClose).LastOrDefault(initialAmount);
        // For example, 730.5 days between the first and last dates gives 2 years; a single date
        // gives 0.
        var years = positionGroups.Count == 0 ? 0 : (positionGroups[^1].TradingDate - positionGroups[0].TradingDate).TotalDays / 365.25;

        var peakAmount = initialAmount;
        // The lambda updates peakAmount as it runs, and ToList makes that one pass happen at once.
        // For example, initial 100 and closes 120 then 90 give peaks 120, 120 and drawdowns 0,
        // 0.25.
        var drawdowns = positionGroups.Select(group => 1 - group.PortfolioAmountClose / (peakAmount = Math.Max(peakAmount, group.PortfolioAmountClose))).ToList();

        var positions = positionGroups.SelectMany(group => group.Positions).ToList();
        // Counts each position once, at the info that is its own opening info, which is the one
        // with no previous info.
        var entryCount = positions.Count(position => ReferenceEquals(position.OpeningPositionDateInfo, position));
        var exits = positions.Where(position => position.IsExitPosition).ToList();

        // For example, 100 growing to 121 over 2 years gives a TotalReturn of 21 and a Cagr of
        // (1.21^0.5 - 1) * 100 = 10. TradeCount adds entries and exits, so a position that was
        // opened and closed counts twice.
        return new MetricCollection(new Dictionary<MetricType, double>
        {
            [MetricType.TotalAmount] = finalAmount,
            [MetricType.TotalReturn] = (finalAmount / initialAmount - 1) * 100,
            [MetricType.Cagr] = years > 0 ? (Math.Pow(finalAmount / initialAmount, 1 / years) - 1) * 100 : 0,
            [MetricType.DrawdownSizeMax] = drawdowns.DefaultIfEmpty(0).Max() * 100,
            [MetricType.DrawdownSizeNow] = drawdowns.LastOrDefault() * 100,
            [MetricType.TradeCount] = entryCount + exits.Count,
            [MetricType.PositionCount] = entryCount,
            // Of the positions exited, those exited above their entry price.
            [MetricType.WinningPositionPercentage] = exits.Count == 0 ? 0 : exits.Count(position => position.PositionGainAtOpen > 0) * 100.0 / exits.Count,
        }.Select(metric => new Metric(metric.Key, metric.Value)));
    }
}
