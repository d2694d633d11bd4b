namespace MileNia.Logic.Engine.Indicators.GP.Configuration;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class OperationAttribute : Attribute
{
    /// <param name="nodeType">A member of the node type enum the operation builds, or null.</param>
    public OperationAttribute(OperationGroup group, OperationCategory category, object? nodeType, int weight, int versionTag, bool flag)
    {
    }
}
