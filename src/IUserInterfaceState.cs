using System.ComponentModel;
using System.Windows;
using MileNia.Logic.Domain;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Rendering;
using MileNia.Logic.Standardization;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Configuration;
using MileNia.Shared.Text;

/// <summary>Represents MileNia user settings.</summary>
internal interface IUserInterfaceState : INotifyPropertyChanged, IObservable {
    /// <summary>Gets and sets the current selected user folder id in the strategy management console.</summary>
    int SelectedStrategyFolderId { get; set; }

    /// <summary>Gets and sets the current selected user strategy id in the strategy management console.</summary>
    int SelectedStrategyId { get; set; }

    /// <summary>Gets and sets the current selected user folder id in the portfolio management console.</summary>
    int SelectedPortfolioFolderId { get; set; }

    /// <summary>Gets and sets the current selected user portfolio id in the portfolio management console.</summary>
    int SelectedPortfolioId { get; set; }

    /// <summary>Gets and sets the directory path when last exported results.</summary>
    string LastExportFileLocation { get; set; }

    /// <summary>Gets and sets the directory path when savingportfolio.</summary>
    string LastPortfolioFileLocation { get; set; }

    /// <summary>Gets and sets the directory path when saving strategy.</summary>
    string LastStrategyFileLocation { get; set; }

    /// <summary>Gets and sets the directory path when saving interactive broker basket.</summary>
    string LastIBBasketFileLocation { get; set; }

    /// <summary>
    /// These setting objects are get-only, so changes go through the returned setting rather than a
    /// setter.
    /// </summary>
    IInt32ConfigurationSetting LastOpenedSettingsPageIndex { get; }

    IInt32ConfigurationSetting LastOpenedHelpPageIndex { get; }

    IInt32ConfigurationSetting LastOpenedTradingAccountIndex { get; }

    /// <summary>
    /// Unlike the index settings above, this is a plain settable value.
    /// </summary>
    ViewIdentifier LastOpenedPage { get; set; }

    /// <summary>Gets/sets the current window state of the main form.</summary>
    WindowState FormWindowState { get; set; }

    /// <summary>Gets and sets the last exported type.</summary>
    StrategyResultExportType LastExportedStrategyResultType { get; set; }

    /// <summary>Gets and sets the user setting for strategy tester instrument chart type.</summary>
    ChartType StrategyTesterInstrumentChartType { get; set; }

    /// <summary>Gets or sets the form scale value (0.7 - 1.0)</summary>
    double FormScale { get; set; }

    /// <summary>Gets or sets the OHLC type</summary>
    OhlcType StrategyTesterOhlcType { get; set; }

    /// <summary>Gets or sets the user selected YAxis type</summary>
    AxisType StrategyTesterResultsCagrChartYAxisType { get; set; }

    /// <summary>Gets or sets the selected chart type for strategy test results.</summary>
    ChartType StrategyTesterResultsCagrChartType { get; set; }

    /// <summary>Gets or sets the column names and widths in the strategy management page data grid.</summary>
    IColumnWidthArrayConfigurationSetting StrategyManagementColumnWidths { get; }

    /// <summary>Gets or sets the column names and widths in the portfolio management page data grid.</summary>
    IColumnWidthArrayConfigurationSetting PortfolioManagementPortfolioListColumnWidths { get; }

    /// <summary>Gets or sets the strategy management page grid current column sort.</summary>
    IColumnSortConfiguration StrategyManagementColumnSort { get; }

    /// <summary>Gets or sets the column sort in the portfolio management page data grid.</summary>
    IColumnSortConfiguration PortfolioManagementPortfolioListColumnSort { get; }

    /// <summary>Gets or sets the widths of the grid rows in the strategy test results window.</summary>
    IGridLengthArrayConfigurationSetting StrategyTesterResultsRowHeights { get; }

    /// <summary>Gets or sets the widths of the grid rows in the instrument price 2 chart page.</summary>
    IGridLengthArrayConfigurationSetting InstrumentPrice2ChartRowHeights { get; }

    /// <summary>Gets or sets the widths of the grid rows in the instrument price 3 chart page.</summary>
    IGridLengthArrayConfigurationSetting InstrumentPrice3ChartRowHeights { get; }

    /// <summary>Gets or sets the default or minimized period length of the instrument price chart page.</summary>
    IInt32ConfigurationSetting InstrumentViewerDefaultPeriodLength { get; }

    /// <summary>Gets or sets the maximized period length of the instrument price chart page.</summary>
    IInt32ConfigurationSetting InstrumentViewerMaximizedPeriodLength { get; }

    /// <summary>Gets or sets the widths of the grid rows in the multi strategy test results window.</summary>
    IGridLengthArrayConfigurationSetting MultiStrategyTesterResultsRowHeights { get; }

    /// <summary>Gets or sets the column widths in the strategy tester page.</summary>
    IGridLengthArrayConfigurationSetting StrategyTesterColumnWidths { get; }

    /// <summary>Gets or sets the column widths in the backtest panel.</summary>
    IGridLengthArrayConfigurationSetting BacktestPanelColumnWidths { get; }

    /// <summary>Gets or sets the user setting for portfolio manager column widths.</summary>
    IGridLengthArrayConfigurationSetting PortfolioManagerColumnWidths { get; }

    /// <summary>Gets or sets the user setting for portfolio manager row widths.</summary>
    IGridLengthArrayConfigurationSetting PortfolioManagerRowHeights { get; }

    IFormDimensionConfigurationSetting FormDimensions { get; }

    /// <summary>Gets or sets the preferred delimiter/format for exported CSV files.</summary>
    CsvDelimiterType ExportCsvDelimiter { get; set; }

    /// <summary>
    /// The theme is exposed as an object with no setter.
    /// </summary>
    IUserSettingsApplicationTheme ApplicationTheme { get; }

    /// <summary>
    /// Column choices are held as strings inside configuration setting objects.
    /// </summary>
    IStringConfigurationSetting TopResultsSelectedColumns { get; }

    IStringConfigurationSetting ManualBacktestResultsSelectedColumns { get; }

    IStringConfigurationSetting DivineEngineResultsSelectedColumns { get; }

    IStringConfigurationSetting StrategyCurrentPositionsOrderedColumns { get; }

    IStringConfigurationSetting MultiStrategyCurrentPositionsOrderedColumns { get; }
    IStringConfigurationSetting InstrumentStatisticsOrderedColumns { get; }

    IInt32ConfigurationSetting DivineEngineQueueCompletedTestVisibilityInDays { get; }

    /// <summary>
    /// Returns one setting per strategy type, so each type keeps its own dock layout.
    /// </summary>
    IStringConfigurationSetting GetStrategyTesterDockLayout(StrategyType strategyType);

    /// <summary>
    /// Filter text is kept separately for each SearchFilterType.
    /// </summary>
    IStringConfigurationSetting GetLastSearchFilterText(SearchFilterType filterType);

    IBooleanConfigurationSetting GetPreference(UserPreferenceType type);

    /// <summary>
    /// entityId may be an int or a Guid, or omitted, in which case it is null.
    /// </summary>
    IDataGridStateConfigurationSetting GetGridState(DataGridIdentifier identifier, OneOf.OneOf<int, System.Guid>? entityId = null);

    /// <summary>
    /// Settings are kept per strategy; DeleteTradingDashboardStrategyIsExpandedSetting removes the
    /// entry for a strategy.
    /// </summary>
    IBooleanConfigurationSetting GetTradingDashboardStrategyIsExpandedSetting(IStrategy strategy);

    void DeleteTradingDashboardStrategyIsExpandedSetting(IStrategy strategy);
}
