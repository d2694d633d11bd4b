using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite.Data;

/// <summary>
/// Describes an in-memory data repository for trading accounts.
/// </summary>
internal interface ITradingAccountEntityRepository : IEntityMemoryRepository<TradingAccountEntity, int>
{
    Task SaveAsync(TradingAccountEntity entity);

    /// <summary>
    /// Account settings are removed separately through ITradingSettingRepository.
    /// </summary>
    Task DeleteAsync(TradingAccountEntity entity);
}
