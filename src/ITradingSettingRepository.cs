using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Configuration;

/// <summary>
/// Describes a data repository for trading settings.
/// </summary>
internal interface ITradingSettingRepository : IConfigurationSettingRepository<ConfigurationSettingEntity>
{
    /// <summary>
    /// Removes the settings that belong to the given trading account.
    /// </summary>
    Task DeleteTradingAccountSettingsAsync(TradingAccountEntity account);

    void Delete(ConfigurationSettingEntity setting);

    /// <summary>
    /// Takes a batch of strategies so their settings are removed in one call.
    /// </summary>
    Task DeleteTradingStrategySettingsAsync(IReadOnlyList<StrategyEntity> strategies);
}
