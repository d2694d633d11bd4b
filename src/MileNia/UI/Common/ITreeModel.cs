/*
 * Supplies the children of a folder; GetChildren accepts a null parent, while HasChildren requires
 * one.
 */
using System.Collections;
using MileNia.Logic.Domain.Folders;

namespace MileNia.UI.Common;

public interface ITreeModel
{
    IEnumerable GetChildren(IFolder? parent);
    bool HasChildren(IFolder parent);
}
