/*
 * Describes what a client version supports, used when serializing metrics and strategies for it.
 */
using MileNia.Logic.Engine.Analyzing;

namespace MileNia.Logic.Engine;

public interface IClientVersion
{
    int PbVersion { get; }

    int StrategyXmlVersion { get; }

    bool NeedsToDowngradeStrategies { get; }

    bool SupportsBenchmarkSampleEfficiencyMetrics { get; }

    bool SupportsGPFailedToEvolveProperty { get; }

    /// <summary>
    /// Decides per metric whether this client version can accept it; IMetricCollection.Serialize
    /// takes this version as input.
    /// </summary>
    bool Supports(IMetric metric);
}
