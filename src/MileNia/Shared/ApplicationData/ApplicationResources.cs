/*
 * Static holder for a compile-time constant giving the program's friendly name.
 */
namespace MileNia.Shared.ApplicationData;

internal static class ApplicationResources
{
    public const string FriendlyName = "MileNia";
}
