using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// An instrument of a backtest with the factor its positions are weighted by.
/// </summary>
public sealed class WeightedInstrument
{
    public WeightedInstrument(IInstrument instrument, float weightFactor)
    {
        Instrument = instrument;
        WeightFactor = weightFactor;
    }

    public IInstrument Instrument { get; }

    public float WeightFactor { get; }
}
