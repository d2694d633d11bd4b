namespace MileNia.Shared
{
    /// <summary>
    /// Describes whether a value is part of a range through one of its
    /// endpoints.
    /// </summary>
    public enum BoundaryType
    {
        /// <summary>
        /// The minimum value.
        /// </summary>
        LowerBoundary,
        /// <summary>
        /// The maximum value.
        /// </summary>
        UpperBoundary
    }
}
