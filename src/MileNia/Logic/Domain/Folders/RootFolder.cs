/*
 * Keeps the elements of one folder in memory, in a list. Add, AddRange, Contains and the counts
 * all work on that one list. The folder never has a parent or children, so its full path is just
 * its name and its recursive count equals its direct count. The two events accept subscribers but
 * neither store nor raise them. Equality is by reference, so each instance is a distinct folder.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Domain.Folders;

/// <summary>
/// The root folder of one kind of element, holding the elements added to it while the program
/// runs; it has no subfolders.
/// </summary>
internal sealed class RootFolder<TElement> : IFolder<TElement> where TElement : IElement
{
    /// <summary>
    /// Elements keep the order they were added in, and duplicates are kept: adding the same element
    /// twice counts it twice.
    /// </summary>
    private readonly List<TElement> elements = [];

    internal RootFolder(string name, FolderType folderType)
    {
        Name = name;
        FolderType = folderType;
    }

    /// <summary>
    /// The empty accessors drop every handler, so subscribers are never called; the same holds for
    /// PropertyChanged.
    /// </summary>
    public event EventHandler<ElementMovedEventArgs<TElement>>? ElementMoved { add { } remove { } }

    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public string Name { get; set; }
    public FolderType FolderType { get; }
    /// <summary>
    /// With no parent, the full path is the name alone, and setting Name changes it.
    /// </summary>
    public string FullPathName => Name;
    public string? Description { get; set; }
    public IFolder<TElement>? Parent => null;
    IFolder? IFolder.Parent => null;
    public IReadOnlyList<IFolder<TElement>> Children => [];
    IReadOnlyList<IFolder> IFolder.Children => [];
    public int ElementCount => elements.Count;
    /// <summary>
    /// With no subfolders, the recursive count is the direct count.
    /// </summary>
    public int ElementCountRecursive => elements.Count;
    public bool IsEmpty => elements.Count == 0;
    public bool IsExpanded { get; set; }
    public bool IsUserDefined => false;
    public bool IsReadOnly => false;
    public bool CanChangeName => false;
    public int FolderId => throw new NotSupportedException();
    public FolderCategory Category => throw new NotSupportedException();
    public int Id => throw new NotSupportedException();
    public bool IsValid => throw new NotSupportedException();
    public string Error => throw new NotSupportedException();
    public string this[string columnName] => throw new NotSupportedException();

    /// <summary>
    /// The permission argument is not checked, so every add succeeds.
    /// </summary>
    public void Add(TElement element, FolderEditPermission permission) => elements.Add(element);

    /// <summary>
    /// The parameter shadows the field, so this.elements is needed to reach the list.
    /// </summary>
    public void AddRange(IEnumerable<TElement> elements, FolderEditPermission permission) => this.elements.AddRange(elements);

    public bool Contains(TElement element) => elements.Contains(element);

    /// <summary>
    /// Two root folders with the same name and type still differ.
    /// </summary>
    public bool Equals(IFolder? other) => ReferenceEquals(this, other);

    public IFolder<TElement> CreateSubFolder(string name, FolderEditPermission permission, string? description = null) => throw new NotSupportedException();

    IFolder IFolder.CreateSubFolder(string name, FolderEditPermission permission, string? description) => throw new NotSupportedException();

    public void Move(IFolder<TElement> targetFolder, FolderEditPermission permission) => throw new NotSupportedException();

    public void Move(TElement element, IFolder<TElement> targetFolder, FolderEditPermission permission) => throw new NotSupportedException();

    public void Move(IFolder targetFolder, FolderEditPermission permission) => throw new NotSupportedException();

    public void Remove(TElement element, bool deleteFolderIfEmpty, FolderEditPermission permission) => throw new NotSupportedException();

    public void Remove(FolderEditPermission permission) => throw new NotSupportedException();

    public bool IsNameValid(string name, [NotNullWhen(false)] out string? error) => throw new NotSupportedException();

    public void BeginEdit() => throw new NotSupportedException();

    public void EndEdit() => throw new NotSupportedException();

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();
}
