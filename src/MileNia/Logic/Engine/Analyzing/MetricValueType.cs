/*
 * Selects which sample slice of a metric value is meant.
 */
namespace MileNia.Logic.Engine.Analyzing;

public enum MetricValueType
{
    AllSamples,

    Efficiency,

    InSample,

    OutOfSample,
}
