/*
 * Gives a metric group its display description.
 */
namespace MileNia.Logic.Engine.Analyzing;

public interface IMetricGroup
{
    string Description { get; }
}
