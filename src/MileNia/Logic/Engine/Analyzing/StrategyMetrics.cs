/*
 * An IFitnessCalculator whose constructor takes a basic strategy and nothing else.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.FeatureBundles;

namespace MileNia.Logic.Engine.Analyzing;

internal sealed class StrategyMetrics : IFitnessCalculator
{
    internal StrategyMetrics(IStrategyBasic strategy)
    {
    }
}
