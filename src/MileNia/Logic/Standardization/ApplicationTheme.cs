using System.ComponentModel;

namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the appearance of the application's theme.
    /// </summary>
    public enum ApplicationTheme
    {
        [Description("Light")]
        Light,
        [Description("Dark")]
        Dark,
        /// <summary>
        /// Follows the operating system's light or dark preference.
        /// </summary>
        [Description("System Preference")]
        System
    }
}
