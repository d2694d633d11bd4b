/*
 * An attribute, allowed only on fields, constructed from red, green and blue integers.
 */
namespace MileNia.Logic.Engine.Rendering;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class RgbColorAttribute : Attribute
{
    public RgbColorAttribute(int red, int green, int blue)
    {
    }
}
