/*
 * Declares the UpdateInfo class, which has no members or data.
 */
namespace MileNia.Client.Configurations;

internal sealed class UpdateInfo
{
}
