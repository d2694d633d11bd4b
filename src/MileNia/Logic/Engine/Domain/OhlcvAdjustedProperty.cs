/*
 * Selects one OHLCV field. The price fields are adjusted values, and Volume is the last member.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum OhlcvAdjustedProperty
    {
        AdjustedOpen,
        AdjustedHigh,
        AdjustedLow,
        AdjustedClose,
        Volume
    }
}
