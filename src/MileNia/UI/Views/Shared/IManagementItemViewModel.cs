/*
 * Common base of tree folder and element view models: disposable, observable and named, with a
 * type name, a drag-drop flag and a Material Design icon kind.
 */
using MileNia.Shared.ComponentModel;
using MileNia.Logic.Engine.Domain;
using MaterialDesignThemes.Wpf;
using System.ComponentModel;

namespace MileNia.UI.Views.Shared;

public interface IManagementItemViewModel : IDisposable, IObservable, INotifyPropertyChanged, IHasName, IUserDefinable
{
    string ItemTypeName { get; }
    bool AllowDragDrop { get; }
    PackIconKind PackIconKind { get; }
}
