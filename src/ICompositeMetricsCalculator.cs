/*
 * Derives extra metrics from a type-keyed map of metrics already computed and from the in-sample
 * periods context.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Analyzing;

internal interface ICompositeMetricsCalculator
{
    IReadOnlyList<IMetric> CalculateCompositeMetrics(IDictionary<MetricType, IMetric> metrics, IInSamplePeriodsContext context);
}
