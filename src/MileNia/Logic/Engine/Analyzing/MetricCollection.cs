/*
 * Keeps at most one metric per metric type in a dictionary keyed by MetricType. Update merges a
 * newer collection in by replacing values type by type. Read projects every metric through a
 * chosen property into a plain dictionary.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using MileNia.Shared.ComponentModel.TypeModels;

namespace MileNia.Logic.Engine.Analyzing;

internal sealed class MetricCollection : IMetricCollection
{
    private readonly Dictionary<MetricType, IMetric> metrics;

    internal MetricCollection(IEnumerable<IMetric>? metrics = null)
    {
        // A null argument gives an empty collection, and two metrics of the same type make
        // ToDictionary throw ArgumentException.
        this.metrics = (metrics ?? []).ToDictionary(metric => metric.MetricType);
    }

    public int Count => metrics.Count;
    public bool FailedToEvolve => throw new NotSupportedException();
    public IFitnessValues FitnessValues => throw new NotSupportedException();

    public bool TryGetValue(MetricType metricType, [NotNullWhen(true)] out IMetric? metric) => metrics.TryGetValue(metricType, out metric);

    public void UpdateFitnessValues(IFitnessValues fitnessValues) => throw new NotSupportedException();

    /// <summary>
    /// Each new metric replaces the one of its type.
    /// </summary>
    public void Update(IMetricCollection newMetrics)
    {
        foreach (var metric in newMetrics)
        {
            // The indexer adds or replaces, so Count grows only for types not yet present.
            metrics[metric.MetricType] = metric;
        }
    }

    public string Serialize(IClientVersion clientStrategyVersion) => throw new NotSupportedException();

    /// <summary>
    /// For example, Read(m =&gt; m.BacktestValueAS) gives each type's all-sample value.
    /// </summary>
    public IDictionary<MetricType, double> Read(Func<IMetric, double> property) => metrics.ToDictionary(metric => metric.Key, metric => property(metric.Value));

    public IEnumerator<IMetric> GetEnumerator() => metrics.Values.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
