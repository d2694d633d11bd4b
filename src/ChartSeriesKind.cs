/// <summary>
/// The kinds of chart series: line, bar or candle. Line is the default value.
/// </summary>
internal enum ChartSeriesKind
{
    Line,
    Bar,
    Candle,
}
