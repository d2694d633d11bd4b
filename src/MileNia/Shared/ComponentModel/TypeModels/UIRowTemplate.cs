/*
 * Declares a sealed non-generic type-model class; its instances carry no state.
 */
namespace MileNia.Shared.ComponentModel.TypeModels;

public sealed class UIRowTemplate
{
}
