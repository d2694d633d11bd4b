/*
 * Generic EventArgs class for element moves; it declares no members.
 */
namespace MileNia.Logic.Domain.Folders;

public sealed class ElementMovedEventArgs<TElement> : EventArgs
{
}
