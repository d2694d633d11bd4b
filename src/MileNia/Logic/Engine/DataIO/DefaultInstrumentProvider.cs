/*
 * Exposes one shared instance through Default; the private constructor keeps any other instance
 * from being made.
 */
namespace MileNia.Logic.Engine.DataIO;

internal sealed class DefaultInstrumentProvider
{
    private DefaultInstrumentProvider()
    {
    }

    internal static DefaultInstrumentProvider Default { get; } = new();
}
