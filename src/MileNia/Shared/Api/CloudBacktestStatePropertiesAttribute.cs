/*
 * Attribute allowed only on fields, built with a flag marking a final state.
 */
namespace MileNia.Shared.Api;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class CloudBacktestStatePropertiesAttribute : Attribute
{
    public CloudBacktestStatePropertiesAttribute(bool isFinalState)
    {
    }
}
