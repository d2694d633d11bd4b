/*
 * An attribute, allowed only on fields, that tags a field with an OperationType.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Configuration;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class ConfigurationOperationAttribute : Attribute
{
    public ConfigurationOperationAttribute(OperationType operation)
    {
    }
}
