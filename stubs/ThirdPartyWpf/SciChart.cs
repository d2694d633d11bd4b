// Stand-in for the SciChart WPF charting library, which no package registry serves.
// Build-only: the data series type the chart view models name, without its members.
namespace Abt.Controls.SciChart.Model.DataSeries;

public interface IDataSeries<TX, TY>
{
}
