using MileNia.Shared.Data;

namespace MileNia.Logic.Engine.Rendering;

/// <summary>
/// Describes how one date-time data series is drawn. IsVisible is the only settable member, so
/// visibility can change without replacing the descriptor.
/// </summary>
public interface IRenderableSeriesDescriptor {
    /// <summary>
    /// The plot color used by default for line charts,
    /// and to fill areas for mountain charts.
    /// </summary>
    PBColor DefaultPlotColor { get; }

    /// <summary>
    /// The chart type that should be used to render 
    /// the specified renderable series.
    /// </summary>
    ChartType ChartType { get; }

    /// <summary>
    /// The date time data series that this series is
    /// plotted from.
    /// </summary>
    IDateTimeDataSeries DateTimeDataSeries { get; }

    /// <summary>
    /// Indicates whether this series should be visible on its chart.
    /// </summary>
    bool IsVisible { get; set; }
}
