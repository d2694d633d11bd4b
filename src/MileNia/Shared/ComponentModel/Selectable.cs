/*
 * Declares a sealed generic class with no members, fields or behaviour.
 */
namespace MileNia.Shared.ComponentModel;

public sealed class Selectable<T>
{
}
