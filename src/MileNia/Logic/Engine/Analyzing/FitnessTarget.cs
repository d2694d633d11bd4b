/*
 * A public sealed class that declares no members of its own.
 */
namespace MileNia.Logic.Engine.Analyzing;

public sealed class FitnessTarget
{
}
