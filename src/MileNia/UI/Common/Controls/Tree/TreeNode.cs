namespace MileNia.UI.Common.Controls.Tree;

internal sealed class TreeNode<TBranch, TLeaf>
{
}
