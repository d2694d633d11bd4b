/*
 * Declares a generic sealed class over one type parameter, with no members.
 */
namespace MileNia.Shared.ComponentModel;

public sealed class EnumModel<TEnum>
{
}
