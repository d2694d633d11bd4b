/*
 * Describes one computed metric with its benchmark and backtest values per sample kind, plus
 * efficiency and normalization.
 */
namespace MileNia.Logic.Engine.Analyzing;

public interface IMetric
{
    int SortIndex { get; }

    MetricType MetricType { get; }

    IMetricGroup Group { get; }

    string Description { get; }

    /// <summary>
    /// AS, IS and OOS suffixes give parallel all-sample, in-sample and out-of-sample values for the
    /// benchmark and the backtest.
    /// </summary>
    double BenchmarkValueAS { get; }

    double BenchmarkValueIS { get; }

    double BenchmarkValueOOS { get; }

    double BacktestValueAS { get; }

    double BacktestValueIS { get; }

    double BacktestValueOOS { get; }

    /// <summary>
    /// Normalized values exist only for IS and OOS, not AS.
    /// </summary>
    double BacktestValueISNormalized { get; }

    double BacktestValueOOSNormalized { get; }

    double BenchmarkValueISNormalized { get; }

    double BenchmarkValueOOSNormalized { get; }

    double BacktestEfficiency { get; }

    double BenchmarkEfficiency { get; }

    /// <summary>
    /// The target is either a single FitnessTarget or a FitnessTargetRange, carried in a OneOf,
    /// together with a weight percentage and the in-sample ratio.
    /// </summary>
    void Normalize(OneOf.OneOf<FitnessTarget, FitnessTargetRange> target, double weightPercentage, double inSampleRatio);
}
