using System.ComponentModel;

namespace MileNia.Logic.Standardization
{
    /// <summary>
    /// Describes the type of <see cref="Logic.Models.ViewModel{TView}"/>.
    /// </summary>
    public enum ViewIdentifier
    {
        /// <summary>
        /// Usual starting point.
        /// </summary>
        [Description("Portfolio Management")]
        PortfolioManagementView,
        /// <summary>
        /// The view that shows the application log.
        /// </summary>
        [Description("Application Log")]
        ApplicationLogView,
        /// <summary>
        /// The settings for the whole application.
        /// </summary>
        [Description("Settings")]
        SettingsView,
        /// <summary>
        /// The help page.
        /// </summary>
        [Description("Help")]
        HelpView,
        /// <summary>
        /// Allow traders to model a trading strategy. No actual operations as in trading,
        /// applying alpha formulas, open positions, raise capital, etc.
        /// will occur.
        /// </summary>
        [Description("Strategy Management")]
        StrategyManagementView,
        /// <summary>
        /// Used to test high-level trading strategies backed by alpha formulas.
        /// No actual operations as in trading, open positions, raise capital, etc.
        /// will occur.
        /// </summary>
        [Description("Backtest Strategy")]
        StrategyTesterView,
        /// <summary>
        /// Used to trade a properly configured instance of a
        /// <see cref="Logic.Engine.Domain.IStrategy"/> automatically.
        /// </summary>
        [Description("Trading Dashboard")]
        TradingDashboardView,
        /// <summary>
        /// The view for managing Divine Engine tests, which the local queue service runs as DE
        /// tests on this device.
        /// </summary>
        [Description("Divine Engine Test Management")]
        DivineEngineTestManagementView
    }
}
