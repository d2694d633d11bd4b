/*
 * A start and end pair for one in-sample ratio range.
 */
namespace MileNia.Logic.Engine.Analyzing;

public interface ISampleRatioRange
{
    double Start { get; }

    double End { get; }
}
