/*
 * A sealed generic class over T that declares no members.
 */
namespace MileNia.UI.Common.Controls.Tree;

public sealed class TreeListCollection<T>
{
}
