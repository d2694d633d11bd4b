/*
 * Declares a sealed generic type-model class that has no members or state.
 */
namespace MileNia.Shared.ComponentModel.TypeModels;

public sealed class RangeTypeSearchDefaults<T>
{
}
