/*
 * Typed tree list whose rows are TreeNode entries pairing folder view models as branches with
 * element view models as leaves. It creates or drops a node's children, toggles expansion, and
 * keeps an optional node waiting for focus.
 */
using MileNia.UI.Common.Controls.Tree;
using MileNia.UI.Views.Shared;

namespace MileNia.UI.Common;

public interface ITreeList<TBranch, TLeaf> : ITreeList
    where TBranch : class, IExpandable, IManagementFolderViewModel, IUserDefinable
    where TLeaf : class, IManagementElementViewModel
{
    TreeListCollection<TreeNode<TBranch, TLeaf>> Rows { get; }
    TreeNode<TBranch, TLeaf>? PendingFocusNode { get; set; }
    void CreateChildren(TreeNode<TBranch, TLeaf> node);
    void DropChildren(TreeNode<TBranch, TLeaf> node, bool removeParent);
    void ToggleNode(TreeNode<TBranch, TLeaf> node, bool isExpanded);
}
