/*
 * View model for an expandable folder in a management tree, with a full path name and flags for
 * being empty or top level. The underlying folder is internal to the assembly; the generic form
 * redeclares it with new to return a folder typed by element kind.
 */
using MileNia.Shared.ComponentModel;
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.Domain;
using System.ComponentModel;

namespace MileNia.UI.Views.Shared;

public interface IManagementFolderViewModel : IManagementItemViewModel, IDisposable, IObservable, INotifyPropertyChanged, IHasName, IUserDefinable, IExpandable
{
    internal IFolder Folder { get; }
    string FullPathName { get; }
    bool IsEmpty { get; }
    bool IsTopLevel { get; }
}

public interface IManagementFolderViewModel<TElement> : IManagementFolderViewModel where TElement : IElement
{
    internal new IFolder<TElement> Folder { get; }
}
