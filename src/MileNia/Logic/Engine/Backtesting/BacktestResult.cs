/*
 * Holds what one backtest produces: the strategy snapshot and the date range fixed at
 * construction, plus settable parts that start empty. The position history, trade signals and top
 * trades begin as empty collections, and the metrics as an empty MetricCollection. IsEmpty and
 * HasEntryOrExitSignals are computed from those parts on each read, so they follow whatever has
 * been set.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting.Validation;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// A backtest's result; it starts empty, and the step tasks fill it in.
/// </summary>
internal sealed class BacktestResult : IBacktestResult
{
    internal BacktestResult(IStrategySnapshot strategySnapshot, IBacktestDateRange dateRange)
    {
        StrategySnapshot = strategySnapshot;
        DateRange = dateRange;
    }

    public IStrategySnapshot StrategySnapshot { get; }
    public IHistoricDataContextValidationResult ValidationResult => throw new NotSupportedException();
    public IBacktestDateRange DateRange { get; }
    public string TradePlanInfo { get; set; } = string.Empty;
    public IMetricCollection MetricData { get; } = new MetricCollection();
    public IPositionHistory PositionHistory { get; set; } = new PositionHistory();
    /// <summary>
    /// No initializer, so this stays null until something sets it.
    /// </summary>
    public ITradingDatePositionGroup CurrentPositions { get; set; }
    public ITradeSignals TradeSignals { get; set; } = new TradeSignals([]);
    public IList<IRankedInstrumentDescriptor> TopTrades { get; set; } = [];
    /// <summary>
    /// True until at least one trading-date group is in the position history.
    /// </summary>
    public bool IsEmpty => PositionHistory.Count == 0;
    public bool HasEntryOrExitSignals => TradeSignals.HasEntryOrExitSignals;
    public IReadOnlyList<IStrategyCurrentPositionData> InputStrategiesPositionData { get; set; } = [];

    public void AddWarning(IBacktestWarning warning) => throw new NotSupportedException();
}
