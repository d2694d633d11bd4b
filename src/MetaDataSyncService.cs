/*
 * Writes meta data records from the web service into the MetaData table of the shared SQLite
 * store, keyed by each record's RecordId. UpdateRepositoryAsync hands the whole batch to
 * SaveAllAsync and returns that task. Every meta data collection property and InitializeAsync
 * throw NotSupportedException, so the batch write is the only working member.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Shared.Api.DataTransferObjects;
using MileNia.Shared.Messaging;
using MileNia.Shared.SQLite;

/// <summary>
/// Meta data records in the local store, one per record id.
/// </summary>
internal sealed class MetaDataSyncService : IMetaDataSyncService
{
    /// <summary>
    /// Table name passed to every store call of this class.
    /// </summary>
    private const string Table = "MetaData";

    private readonly SqliteDataStore store;

    internal MetaDataSyncService(SqliteDataStore store)
    {
        this.store = store;
    }

    public IMetaDataObjects<ICurrency> Currencies => throw new NotSupportedException();

    public IMetaDataObjects<IEquityType> EquityTypes => throw new NotSupportedException();

    public IMetaDataObjects<IIndustry> Industries => throw new NotSupportedException();

    public IMetaDataObjects<IPortfolioProvider> PortfolioProviders => throw new NotSupportedException();

    public IMetaDataObjects<ISector> Sectors => throw new NotSupportedException();

    public IMetaDataObjects<IStockExchange> StockExchanges => throw new NotSupportedException();

    public IMetaDataObjects<ITickSizePilotGroup> TickSizePilotGroups => throw new NotSupportedException();

    public IMetaDataObjects<IDataAvailabilitySchedule> DataAvailabilitySchedules => throw new NotSupportedException();

    public Task InitializeAsync(IMessageBroker messageBroker) => throw new NotSupportedException();

    /// <summary>
    /// The key selector makes RecordId the row key for each entity in the batch.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<MetaDataEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.RecordId);
}
