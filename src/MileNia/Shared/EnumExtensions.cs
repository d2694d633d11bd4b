using System.Reflection;

namespace MileNia.Shared;

internal static class EnumExtensions
{
    /// <summary>
    /// Reads the one attribute of type TAttribute placed on this enum member; throws when there is
    /// none or more than one.
    /// </summary>
    public static TAttribute SingleEnumAttribute<TEnum, TAttribute>(this TEnum value)
        where TEnum : struct, Enum
        where TAttribute : Attribute
        => typeof(TEnum).GetField(value.ToString())!.GetCustomAttributes<TAttribute>(false).Single();
}
