using System.ComponentModel;

namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the type of a chart axis.
    /// </summary>
    public enum AxisType
    {
        /// <summary>
        /// Logarithmic is 0, so it is the default when no axis type is set.
        /// </summary>
        [Description("Logarithmic")]
        Logarithmic,
        [Description("Linear")]
        Linear
    }
}
