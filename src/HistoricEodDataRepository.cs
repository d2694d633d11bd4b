using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;

/// <summary>
/// End-of-day prices in the local store, one per instrument and trading date.
/// </summary>
internal sealed class HistoricEodDataRepository : IHistoricEodDataRepository
{
    private const string Table = "HistoricEodData";

    private readonly SqliteDataStore store;

    internal HistoricEodDataRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    /// <summary>
    /// A price replaces the one stored for its instrument and trading date.
    /// </summary>
    public Task BulkInsertAsync(IReadOnlyList<HistoricEodDataEntity> instruments, PriceAdjustmentType priceAdjustment, IReadOnlyList<HistoricDividendEntity> yahooDividendList, IReadOnlyList<HistoricSplitEntity> yahooSplitList)
        => store.SaveAllAsync(Table, instruments, price => $"{price.InstrumentId}/{price.TradingDate:yyyy-MM-dd}");

    public void BulkDeleteByInstrument(IReadOnlyList<int> instrumentIds) => throw new NotSupportedException();

    public void DeleteAll(int instrumentId) => throw new NotSupportedException();

    public double GetClose(int instrumentId, DateTime date) => throw new NotSupportedException();

    public double Get20DayAverageVolume(int instrumentId) => throw new NotSupportedException();

    public IOhlcvAdjustedRootList All(int instrumentId) => new OhlcvAdjustedRootList(store.AllBy<HistoricEodDataEntity>(Table, nameof(HistoricEodDataEntity.InstrumentId), instrumentId));
}
