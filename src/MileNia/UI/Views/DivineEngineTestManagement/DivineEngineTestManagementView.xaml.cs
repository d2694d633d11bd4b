/*
 * Code-behind for a XAML view whose constructor only calls InitializeComponent to build the
 * markup.
 */
namespace MileNia.UI.Views.DivineEngineTestManagement;

public partial class DivineEngineTestManagementView
{
    public DivineEngineTestManagementView()
    {
        InitializeComponent();
    }
}
