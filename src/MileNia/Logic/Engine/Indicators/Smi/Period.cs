/*
 * A public sealed class that declares no members or state.
 */
namespace MileNia.Logic.Engine.Indicators.Smi;

public sealed class Period
{
}
