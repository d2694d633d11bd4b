/*
 * A sealed class without members; its instances hold no state of their own.
 */
namespace MileNia.Shared.Native;

public sealed class SystemInfo
{
}
