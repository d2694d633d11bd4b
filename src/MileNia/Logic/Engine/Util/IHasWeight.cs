namespace MileNia.Logic.Engine.Util
{
    /// <summary>
    /// Weights are relative integers among siblings. For example, 6 and 4 give 6/(6+4) = 60% and
    /// 40%.
    /// </summary>
    public interface IHasWeight
    {
        /// <summary>
        /// Describes this item's weight among its sibling groups.
        /// </summary>
        /// <example>
        /// In a portfolio context, say there are Chemicals with a weight of
        /// 6 and Financials with a weight of 4, where Chemicals makes up 60%
        /// of the Portfolio.
        /// </example>
        int Weight { get; set; }
    }
}
