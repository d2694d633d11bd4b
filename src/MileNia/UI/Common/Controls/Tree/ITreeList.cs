/*
 * Minimal view of a tree list control: its WPF item container generator and three display mode
 * flags.
 */
using System.Windows.Controls;

namespace MileNia.UI.Common.Controls.Tree;

public interface ITreeList
{
    ItemContainerGenerator ItemContainerGenerator { get; }
    bool IsInFilterMode { get; }
    bool IsMirroring { get; }
    bool IsInErrorsOnlyMode { get; }
}
