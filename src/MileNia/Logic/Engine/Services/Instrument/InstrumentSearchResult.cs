/*
 * An internal sealed class that declares no members or state.
 */
namespace MileNia.Logic.Engine.Services.Instrument;

internal sealed class InstrumentSearchResult
{
}
