/*
 * Exposes one generation's aggregated in-sample and out-of-sample fitness values and a way to
 * serialize them.
 */
namespace MileNia.Logic.Engine.Analyzing;

public interface IFitnessValuesAggregated
{
    int Generation { get; }

    double AverageFitnessIS { get; }

    double AverageFitnessOOS { get; }

    double BestFitnessIS { get; }

    double FitnessOOSForBestFitnessIS { get; }

    string Serialize();
}
