/*
 * Exposes one shared instance, Empty; the private constructor allows no other.
 */
namespace MileNia.Logic.Engine.Backtesting;

internal sealed class EmptyBacktestData
{
    private EmptyBacktestData()
    {
    }

    internal static EmptyBacktestData Empty { get; } = new();
}
