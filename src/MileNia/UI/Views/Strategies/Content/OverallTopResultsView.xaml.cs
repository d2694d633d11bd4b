/*
 * A WPF user control whose content is defined entirely by its XAML markup.
 */
using System.Windows.Controls;

namespace MileNia.UI.Views.Strategies.Content;

public partial class OverallTopResultsView : UserControl
{
	public OverallTopResultsView()
	{
		// Loads the XAML layout; without this call the view shows nothing.
		this.InitializeComponent();
	}
}
