namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes a type of chart our instrument charts can produce.
    /// </summary>
    public enum InstrumentPriceChartType
    {
        /// <summary>
        /// Price is 0, so it is the default chart type.
        /// </summary>
        Price,
        Ratio,
        Volume
    }
}
