/*
 * Holds metrics keyed by MetricType, with fitness values, an update path and serialization for a
 * given client version.
 */
using MileNia.Shared.ComponentModel.TypeModels;
using System.Diagnostics.CodeAnalysis;

namespace MileNia.Logic.Engine.Analyzing;

public interface IMetricCollection : IEnumerable<IMetric>
{
    int Count { get; }

    bool FailedToEvolve { get; }

    IFitnessValues FitnessValues { get; }

    /// <summary>
    /// When this returns true, metric is guaranteed non-null per the NotNullWhen attribute.
    /// </summary>
    bool TryGetValue(MetricType metricType, [NotNullWhen(true)] out IMetric? metric);

    void UpdateFitnessValues(IFitnessValues fitnessValues);

    void Update(IMetricCollection newMetrics);

    string Serialize(IClientVersion clientStrategyVersion);

    /// <summary>
    /// Applies the selector to each metric and keys the results by MetricType, for example picking
    /// BacktestValueIS for every metric.
    /// </summary>
    IDictionary<MetricType, double> Read(Func<IMetric, double> property);
}
