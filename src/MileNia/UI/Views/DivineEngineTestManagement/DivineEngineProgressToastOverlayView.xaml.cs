/*
 * Code-behind for an overlay view; constructing it just loads the XAML through
 * InitializeComponent.
 */
namespace MileNia.UI.Views.DivineEngineTestManagement;

public partial class DivineEngineProgressToastOverlayView
{
    public DivineEngineProgressToastOverlayView()
    {
        InitializeComponent();
    }
}
