/*
 * An OHLCV input source that also reports whether it has pseudo-intraday data.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Configuration
{
    public interface IOhlcvInputModel : IInputSourceModel
    {
        bool HasPseudoIntradayData { get; }
    }
}
