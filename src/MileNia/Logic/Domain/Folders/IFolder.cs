/*
 * Describes a folder in a tree with its parent, children, path and element counts, plus operations
 * to create subfolders, move and remove.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.ComponentModel;
using System.ComponentModel;

namespace MileNia.Logic.Domain.Folders;

public interface IFolder : IItem, IDomainObject, IValidatable, IObservable, INotifyPropertyChanged, IDataErrorInfo, IHasName, IEquatable<IFolder>
{
    int FolderId { get; }

    IReadOnlyList<IFolder> Children { get; }

    IFolder? Parent { get; }

    string FullPathName { get; }

    string? Description { get; set; }

    FolderType FolderType { get; }

    FolderCategory Category { get; }

    /// <summary>
    /// ElementCount and ElementCountRecursive are separate counts, the second named for including
    /// nested folders.
    /// </summary>
    int ElementCount { get; }

    int ElementCountRecursive { get; }

    bool IsExpanded { get; set; }

    bool IsUserDefined { get; }

    bool IsReadOnly { get; }

    bool IsEmpty { get; }

    /// <summary>
    /// Creating, moving and removing each take a FolderEditPermission, so the same calls can be
    /// made at user or system level.
    /// </summary>
    IFolder CreateSubFolder(string name, FolderEditPermission permission, string? description = null);

    void Move(IFolder targetFolder, FolderEditPermission permission);

    void Remove(FolderEditPermission permission);
}
