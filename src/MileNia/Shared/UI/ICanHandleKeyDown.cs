/*
 * Lets a view model handle a WPF key press asynchronously.
 */
using System.Windows.Input;

namespace MileNia.Shared.UI;

public interface ICanHandleKeyDown
{
    Task HandleKeyDownAsync(KeyEventArgs e);
}
