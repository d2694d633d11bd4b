/*
 * Code-behind for a XAML view; its constructor only loads the markup through InitializeComponent.
 */
namespace MileNia.UI.Views.DivineEngineTestManagement;

public partial class DivineEngineProgressSummaryView
{
    public DivineEngineProgressSummaryView()
    {
        InitializeComponent();
    }
}
