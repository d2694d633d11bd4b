/*
 * An internal sealed class that declares no members or state.
 */
namespace MileNia.Logic.Engine.Pricing;

internal sealed class SubstitutionOptions
{
}
