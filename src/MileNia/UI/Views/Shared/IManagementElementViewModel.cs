/*
 * View model for an element in a management tree, with a nullable link to its folder. The generic
 * form redeclares Folder, typed by element kind, and exposes the element itself only within the
 * assembly.
 */
using MileNia.Shared.ComponentModel;
using MileNia.Logic.Engine.Domain;
using System.ComponentModel;

namespace MileNia.UI.Views.Shared;

public interface IManagementElementViewModel : IManagementItemViewModel, IDisposable, IObservable, INotifyPropertyChanged, IHasName, IUserDefinable
{
    IManagementFolderViewModel? Folder { get; }
}

public interface IManagementElementViewModel<TElement> : IManagementElementViewModel where TElement : IElement
{
    new IManagementFolderViewModel<TElement>? Folder { get; }
    
    internal TElement Element { get; }
}
