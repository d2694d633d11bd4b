using System.ComponentModel;

namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the type of <see cref="Logic.Models.SettingPageModel"/>.
    /// </summary>
    public enum SettingPageIdentifier
    {
        /// <summary>
        /// Settings used for strategy execution and trading.
        /// </summary>
        [Description("Automation")]
        AutomationView,
        /// <summary>
        /// Settings used for the application's appearance.
        /// </summary>
        [Description("Appearance")]
        AppearanceView,
        /// <summary>
        /// Settings used for configuring data backup settings and execution of backup services.
        /// </summary>
        [Description("Database")]
        DatabaseView,
        /// <summary>
        /// Settings used for configuring connectivity to IB.
        /// </summary>
        [Description("Interactive Brokers")]
        IBConnectionView,
        /// <summary>
        /// Models settings not explicitly assigned to an explicit category.
        /// </summary>
        [Description("Miscellaneous")]
        MiscellaneousView,
        /// <summary>
        /// Settings used for trading.
        /// </summary>
        [Description("Trading")]
        TradingView
    }
}
