// Stand-in for the AvalonDock docking library (Dirkster99's fork), which no package registry serves.
// Build-only: a plain control under the library's XAML namespace, so views that place a
// DockingManager compile; it docks nothing.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("https://github.com/Dirkster99/AvalonDock", "AvalonDock")]

namespace AvalonDock;

public class DockingManager : Control
{
}
