/*
 * Holds one metric type and its value from a single backtest. MetricDataCollector builds one per
 * computed value, and MetricCollection keys them by type. The in-sample value always returns the
 * all-sample value.
 */
namespace MileNia.Logic.Engine.Analyzing;

/// <summary>
/// A metric of the backtest alone, over all its dates, which are all in sample.
/// </summary>
internal sealed class Metric : IMetric
{
    /// <summary>
    /// The value is stored as given, with no range check on it.
    /// </summary>
    internal Metric(MetricType metricType, double backtestValue)
    {
        MetricType = metricType;
        BacktestValueAS = backtestValue;
    }

    public MetricType MetricType { get; }
    public double BacktestValueAS { get; }
    /// <summary>
    /// For example, a TotalReturn of 12.5 reads 12.5 through both BacktestValueAS and
    /// BacktestValueIS.
    /// </summary>
    public double BacktestValueIS => BacktestValueAS;
    public int SortIndex => throw new NotSupportedException();
    public IMetricGroup Group => throw new NotSupportedException();
    public string Description => throw new NotSupportedException();
    public double BenchmarkValueAS => throw new NotSupportedException();
    public double BenchmarkValueIS => throw new NotSupportedException();
    public double BenchmarkValueOOS => throw new NotSupportedException();
    public double BacktestValueOOS => throw new NotSupportedException();
    public double BacktestValueISNormalized => throw new NotSupportedException();
    public double BacktestValueOOSNormalized => throw new NotSupportedException();
    public double BenchmarkValueISNormalized => throw new NotSupportedException();
    public double BenchmarkValueOOSNormalized => throw new NotSupportedException();
    public double BacktestEfficiency => throw new NotSupportedException();
    public double BenchmarkEfficiency => throw new NotSupportedException();

    public void Normalize(OneOf.OneOf<FitnessTarget, FitnessTargetRange> target, double weightPercentage, double inSampleRatio) => throw new NotSupportedException();
}
