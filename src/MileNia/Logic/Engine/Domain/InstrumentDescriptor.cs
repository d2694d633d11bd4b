/*
 * Declares a public sealed class with no members; its instances hold no state.
 */
namespace MileNia.Logic.Engine.Domain;

public sealed class InstrumentDescriptor
{
}
