/*
 * A WPF user control whose constructor only loads its markup-defined content.
 */
namespace MileNia.UI.Views.Strategies {

    /// <summary>
    /// StrategyTesterView
    /// </summary>
    public partial class StrategyTesterView : System.Windows.Controls.UserControl {

        public StrategyTesterView() {
            // Builds the visual tree, so named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
