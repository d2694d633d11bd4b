namespace MileNia.Shared
{
    /// <summary>
    /// Exposes methods pertaining to the 64-bit whole number arithmetic data type.
    /// </summary>
    public static class Int64Extensions
    {
        /// <summary>
        /// Number format without decimals.
        /// </summary>
        private const string WholeNumberFormat = "N0";

        /// <summary>
        /// Number format with two decimals.
        /// </summary>
        private const string DecimalNumberFormat = "N2";

        /// <summary>
        /// The size of a kibibyte, a computer storage unit.
        /// </summary>
        private const long Kilobyte = 1024;

        /// <summary>
        /// The size of a mibibyte, a computer storage unit.
        /// </summary>
        private const long Megabyte = 1048576;

        /// <summary>
        /// The size of a gibibyte, a computer storage unit.
        /// </summary>
        private const long Gigabyte = 1073741824;
    }
}
