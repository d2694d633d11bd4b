/*
 * Holds a backtest's outcome: strategy snapshot, validation, date range, metrics, positions,
 * signals, top trades and warnings.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting.Validation;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestResult
{
    IStrategySnapshot StrategySnapshot { get; }

    IHistoricDataContextValidationResult ValidationResult { get; }

    IBacktestDateRange DateRange { get; }

    /// <summary>
    /// Several members are settable, so later steps can fill in the trade plan, positions, signals
    /// and top trades after the result is created.
    /// </summary>
    string TradePlanInfo { get; set; }

    IMetricCollection MetricData { get; }

    IPositionHistory PositionHistory { get; set; }

    ITradingDatePositionGroup CurrentPositions { get; set; }

    ITradeSignals TradeSignals { get; set; }

    IList<IRankedInstrumentDescriptor> TopTrades { get; set; }

    bool IsEmpty { get; }

    bool HasEntryOrExitSignals { get; }

    IReadOnlyList<IStrategyCurrentPositionData> InputStrategiesPositionData { get; set; }

    /// <summary>
    /// Warnings are added one at a time.
    /// </summary>
    void AddWarning(IBacktestWarning warning);
}
