/*
 * Pairs an input source id with an integer selection probability.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Configuration
{
    public interface IInputSourceSelectionProbability
    {
        int SourceId { get; }
        int SelectionProbability { get; }
    }
}
