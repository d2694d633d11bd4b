/*
 * An internal enum that declares no members, so only its default value 0 exists.
 */
namespace MileNia.Logic.Engine.Pricing;

internal enum ParentSubstituteScope
{
}
