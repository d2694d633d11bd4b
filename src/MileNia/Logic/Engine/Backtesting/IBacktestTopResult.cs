/*
 * Represents a ranked top backtest result with fitness, metrics, the serialized strategy and links
 * to manual backtests.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using System.ComponentModel;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestTopResult : INotifyPropertyChanged
{
    OriginatingBacktestResultReference OriginatingBacktestResultReference { get; }

    /// <summary>
    /// Rank is settable and the interface raises property-changed events, so a list can re-rank
    /// entries in place.
    /// </summary>
    int Rank { get; set; }

    string Description { get; }

    double FitnessIS { get; }

    double FitnessOOS { get; }

    DateTime TestDate { get; }

    string TestDateDescription { get; }

    IMetricCollection MetricData { get; }

    string SerializedStrategy { get; }
        
    /// <summary>
    /// Three fetchers give metric values for all-sample, in-sample and out-of-sample data.
    /// </summary>
    MetricValueFetcher AllSampleMetricValues { get; }

    MetricValueFetcher InSampleMetricValues { get; }

    MetricValueFetcher OutOfSampleMetricValues { get; }

    BacktestResultType ResultType { get; }

    /// <summary>
    /// IsMatch tests a manual backtest entity against this result, and Update applies one to it.
    /// </summary>
    bool IsMatch(ManualBacktestEntity manualBacktest);

    void Update(ManualBacktestEntity manualBacktest);
}
