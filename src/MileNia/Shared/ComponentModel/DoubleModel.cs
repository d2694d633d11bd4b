/*
 * Declares a public sealed class with no members, so it holds no state.
 */
namespace MileNia.Shared.ComponentModel;

public sealed class DoubleModel
{
}
