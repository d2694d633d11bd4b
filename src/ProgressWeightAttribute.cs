/// <summary>
/// An attribute that may be placed only on fields and is built with one integer weight.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
internal sealed class ProgressWeightAttribute : Attribute
{
    internal ProgressWeightAttribute(int weight)
    {
    }
}
