using System.ComponentModel;

namespace MileNia.Logic.Engine.Rendering;

/// <summary>
/// Specifies what plotting style a chart should use.
/// </summary>
public enum ChartType {
    /// <summary>
    /// A chart with a single data series along the y-axis.
    /// </summary>
    [Description("Line")]
    Line,

    /// <summary>
    /// A chart with a single data series along the y-axis, and
    /// with an inner area filled with a color, and an opacity level.
    /// </summary>
    [Description("Mountain")]
    Mountain,

    /// <summary>
    /// A chart with a single data series along the y-axis depicted
    /// as bars with a constant width.
    /// </summary>
    [Description("Column")]
    Column,

    /// <summary>
    /// A chart consisting of 4 data series, capable of rendering open, 
    /// high, low and close values for a given range of dates.
    /// </summary>
    [Description("OHLC")]
    Ohlc,

    /// <summary>
    /// A chart consisting of 4 data series, capable of rendering open, 
    /// high, low and close values for a given range of dates. The candles
    /// of this chart are colored based on their spacial relation. 
    /// </summary>
    [Description("Candlestick")]
    Candlestick,
    /// <summary>
    /// Unlike the other members, this one has no Description attribute, so anything that lists
    /// chart types by Description gets no text for it.
    /// </summary>
    LineInterruptable
}
