/*
 * A Caliburn.Micro screen, with activation, closing and change notification, that also exposes a
 * workspace title and status.
 */
using Caliburn.Micro;

namespace MileNia.Shared.UI;

public interface IWorkspaceScreen : IScreen, IHaveDisplayName, IActivate, IDeactivate, IGuardClose, IClose, INotifyPropertyChangedEx
{
    string WorkspaceTitle { get; }
    string WorkspaceStatus { get; }
}
