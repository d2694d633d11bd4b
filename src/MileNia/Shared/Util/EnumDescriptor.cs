/*
 * Two sealed generic classes share this name, differ in type-parameter count, and declare no
 * members.
 */
namespace MileNia.Shared.Util;

public sealed class EnumDescriptor<TEnum>
{
}

public sealed class EnumDescriptor<TEnum, TAttribute>
{
}
