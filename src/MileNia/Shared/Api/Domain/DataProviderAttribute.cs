/*
 * Field-only attribute built from a display name and an intraday-support flag.
 */
namespace MileNia.Shared.Api.Domain;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class DataProviderAttribute : Attribute
{
    public DataProviderAttribute(string displayName, bool isIntradaySupported)
    {
    }
}
