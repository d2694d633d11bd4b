/*
 * Gathers the repositories reached through IEntityRepositories. Eleven of them are built once in
 * the constructor over one shared SQLite store and exposed as get-only properties, so each access
 * returns the same instance. Every other member throws NotSupportedException when accessed. A
 * caller of an unsupported repository therefore fails at that property, not when this object is
 * constructed.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Shared.SQLite;

/// <summary>
/// The repositories over the local store.
/// </summary>
internal sealed class EntityRepositories : IEntityRepositories
{
    /// <summary>
    /// Every repository built here gets the same store instance that was passed in.
    /// </summary>
    internal EntityRepositories(SqliteDataStore store)
    {
        HistoricCotDataEntityRepository = new HistoricCotDataRepository(store);
        IndicatorDataSourceEntityRepository = new IndicatorDataSourceRepository(store);
        InstrumentEntityRepository = new InstrumentRepository(store);
        InstrumentHistoricDataConfigurationEntityRepository = new InstrumentHistoricDataConfigurationEntityRepository(store);
        // The metadata slot is filled by a MetaDataSyncService, exposed as IMetaDataSyncService.
        MetaDataEntityRepository = new MetaDataSyncService(store);
        ReleaseNoteEntityRepository = new ReleaseNoteRepository(store);
        RemoteDataEntityRepository = new RemoteDataRepository(store);
        HistoricEodDataEntityRepository = new HistoricEodDataRepository(store);
        InstrumentRemoteHistoricDataUpdateEntityRepository = new InstrumentRemoteHistoricDataUpdateRepository(store);
        // A new expression looks up a type name, so this builds the StrategyEntityRepository class
        // rather than referring to the property of the same name.
        StrategyEntityRepository = new StrategyEntityRepository(store);
        TradingStrategyConfigurationEntityRepository = new TradingStrategyConfigurationEntityRepository(store);
    }

    /// <summary>
    /// The data file access members throw; only the store-backed repositories above are available.
    /// </summary>
    public IMasterDataFileAccess MasterFileAccess => throw new NotSupportedException();

    public ISlaveDataFileAccess DataFileAccess => throw new NotSupportedException();

    public ISingleDataFileAccess UserFileAccess => throw new NotSupportedException();

    public IAutoTradeConnectionRepository AutoTradeConnectionEntityRepository => throw new NotSupportedException();

    public IEmailAddressRepository EmailAddressEntityRepository => throw new NotSupportedException();

    public IFolderRepository FolderEntityRepository => throw new NotSupportedException();

    public IFolderObjectRepository FolderObjectEntityRepository => throw new NotSupportedException();

    /// <summary>
    /// Set only in the constructor; the interface-typed property exposes the concrete repository
    /// built there.
    /// </summary>
    public IHistoricCotDataRepository HistoricCotDataEntityRepository { get; }

    public IHistoricDarkPoolDataRepository HistoricDarkPoolDataEntityRepository => throw new NotSupportedException();

    public IHistoricEodDataRepository HistoricEodDataEntityRepository { get; }

    public IHistoricIndicatorDataRepository HistoricIndicatorDataEntityRepository => throw new NotSupportedException();

    public IHistoricNavRepository HistoricNavEntityRepository => throw new NotSupportedException();

    public IIndicatorDataSourceRepository IndicatorDataSourceEntityRepository { get; }

    public IInstrumentRepository InstrumentEntityRepository { get; }

    public IInstrumentHistoricDataConfigurationEntityRepository InstrumentHistoricDataConfigurationEntityRepository { get; }

    /// <summary>
    /// The update times kept in this repository decide the since-time of the price requests made by
    /// DataSynchronizationService.
    /// </summary>
    public IInstrumentRemoteHistoricDataUpdateRepository InstrumentRemoteHistoricDataUpdateEntityRepository { get; }

    public IMailSpoolRepository MailSpoolEntityRepository => throw new NotSupportedException();

    public IManualBacktestRepository ManualBacktestEntityRepository => throw new NotSupportedException();

    public IMetaDataSyncService MetaDataEntityRepository { get; }

    public IMultiStrategyMemberRepository MultiStrategyMemberEntityRepository => throw new NotSupportedException();

    public IParameterizedBacktestEntityRepository ParameterizedBacktestEntityRepository => throw new NotSupportedException();

    public IParameterizedBacktestGenerationStrategyEntityRepository ParameterizedBacktestGenerationStrategyEntityRepository => throw new NotSupportedException();

    public IParameterizedBacktestGenerationSummaryEntityRepository ParameterizedBacktestGenerationSummaryEntityRepository => throw new NotSupportedException();

    public IPortfolioMemoryRepository PortfolioEntityRepository => throw new NotSupportedException();

    public IReleaseNoteRepository ReleaseNoteEntityRepository { get; }

    public IRemoteDataRepository RemoteDataEntityRepository { get; }

    public ISerializedLicensedStrategyRepository SerializedLicensedStrategyEntityRepository => throw new NotSupportedException();

    public IStrategyEntityRepository StrategyEntityRepository { get; }

    public IStrategyCurrentOrderRepository StrategyCurrentOrderEntityRepository => throw new NotSupportedException();

    public IStrategyCurrentPositionRepository StrategyCurrentPositionEntityRepository => throw new NotSupportedException();

    public IStrategyCurrentPositionDataEntityRepository StrategyCurrentPositionDataEntityRepository => throw new NotSupportedException();

    public IStrategyCurrentPositionGroupRepository StrategyCurrentPositionGroupEntityRepository => throw new NotSupportedException();

    public IStrategyInputMappingRepository StrategyInputItemEntityRepository => throw new NotSupportedException();

    public IStrategyInputRepository StrategyTradeSignalEntityRepository => throw new NotSupportedException();

    /// <summary>
    /// This throws even though ApplicationSettings works on the SystemSetting table; that class
    /// reads the store directly instead.
    /// </summary>
    public ISystemSettingEntityRepository SystemSettingEntityRepository => throw new NotSupportedException();

    public ITradingAccountEntityRepository TradingAccountEntityRepository => throw new NotSupportedException();

    public ITradingSettingRepository TradingSettingEntityRepository => throw new NotSupportedException();

    public ITradingStrategyConfigurationEntityRepository TradingStrategyConfigurationEntityRepository { get; }

    public IUserSettingEntityRepository UserSettingEntityRepository => throw new NotSupportedException();
}
