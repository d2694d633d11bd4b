/*
 * A sealed generic class with two type parameters and no members.
 */
namespace MileNia.UI.Common.Controls.Tree;

public sealed class TreeNode<TBranch, TLeaf>
{
}
