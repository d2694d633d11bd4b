namespace MileNia.Shared.Configuration;

public enum DataGridIdentifier
{
    /// <summary>
    /// This value is used in the type definition of the DataGridSettings settings object defined in win_portfolio.defaults.json.
    /// </summary>
    DivineEngineTestManagementTests = 1,
    /// <summary>
    /// The members after it count up from 1, so this one is 2 and StrategyTesterManualItems is 6.
    /// </summary>
    DivineEngineTestManagementTestResults,
    StrategyTesterOverallTopResults,
    StrategyTesterDETests,
    StrategyTesterDETestResults,
    StrategyTesterManualItems
}
