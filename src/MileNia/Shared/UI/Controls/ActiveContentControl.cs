using System.Windows.Controls;

namespace MileNia.Shared.UI.Controls;

/// <summary>
/// Hosts the view of the active item of a screen.
/// </summary>
public class ActiveContentControl : ContentControl
{
}
