/*
 * Describes one ranked instrument: its rank, its rank details, its weight factor and any
 * replacement with its position category.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IRankedInstrumentDescriptor
    {
        IInstrument Instrument { get; }
        float PositionInstrumentWeightFactor { get; }
        int Rank { get; }
        int[] RankDetails { get; }
        IInstrument InstrumentReplacedByCashEquivalent { get; }
        PositionCategory PositionCategory { get; }
    }
}
