/*
 * Extends a folder with typed elements: typed parent and children, adding, moving, membership
 * tests and removal, plus a move notification event.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Domain.Folders;

public interface IFolder<TElement> : IFolder where TElement : IElement
{
    event EventHandler<ElementMovedEventArgs<TElement>> ElementMoved;

    /// <summary>
    /// Hides the base Parent and Children with typed versions, so callers holding
    /// IFolder&lt;TElement&gt; get typed navigation.
    /// </summary>
    new IFolder<TElement>? Parent { get; }

    new IReadOnlyList<IFolder<TElement>> Children { get; }

    /// <summary>
    /// Repeats the base CreateSubFolder signature with a typed return.
    /// </summary>
    IFolder<TElement> CreateSubFolder(string name, FolderEditPermission permission, string? description = null);

    void Add(TElement element, FolderEditPermission permission);

    void AddRange(IEnumerable<TElement> elements, FolderEditPermission permission);

    void Move(IFolder<TElement> targetFolder, FolderEditPermission permission);

    void Move(TElement element, IFolder<TElement> targetFolder, FolderEditPermission permission);

    bool Contains(TElement element);

    /// <summary>
    /// deleteFolderIfEmpty lets a single call remove the element and also the folder it leaves
    /// empty.
    /// </summary>
    void Remove(TElement element, bool deleteFolderIfEmpty, FolderEditPermission permission);
}
