/*
 * A tree list node that knows its parent, children, index and level, and whether it is a branch or
 * leaf, expandable, expanded or being renamed.
 */
using MileNia.UI.Views.Shared;
using OneOf;

namespace MileNia.UI.Common.Controls.Tree;

public interface ITreeNode : IOneOf, IUserDefinable
{
    IReadOnlyList<ITreeNode> Children { get; }
    ITreeNode? Parent { get; }
    int Index { get; }
    int Level { get; }
    bool NowRenaming { get; }
    bool IsExpandedOnce { get; }
    bool IsExpandable { get; }
    bool HasChildren { get; }
    bool IsBranch { get; }
    bool IsLeaf { get; }
    bool IsExpanded { get; set; }
}

/// <summary>
/// out TBranch makes this covariant, so a node with a derived branch type can be used where a base
/// branch type is expected; Children is redeclared with new to return typed nodes.
/// </summary>
public interface ITreeNode<out TBranch> : ITreeNode
{
    new IReadOnlyList<ITreeNode<TBranch>> Children { get; }
    TBranch? AsBranch { get; }
    bool AllowDragDrop { get; }
    ITreeList Tree { get; }
}
