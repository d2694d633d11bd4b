/*
 * Declares a sealed class without members, visible only inside its own assembly.
 */
namespace MileNia.Logic.Engine.Domain;

internal sealed class InstrumentSearchOptions
{
}
