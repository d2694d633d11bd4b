namespace MileNia.UI.Common.Controls.Tree;

internal sealed class TreeListCollection<T>
{
}
