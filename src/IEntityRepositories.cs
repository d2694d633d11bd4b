/*
 * Gathers every data-access object behind one interface: three data-file accessors and 36 typed
 * repositories, each exposed as a get-only property. Callers take the repository they need from
 * here instead of having each one passed in separately. Some properties are named differently from
 * their types, so search by type when tracing a call. The interfaces differ in style: some are
 * synchronous, some async, and some also accept remote updates.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Shared.SQLite;

internal interface IEntityRepositories {
	/// <summary>
	/// The three file-access properties are typed IMasterDataFileAccess, ISlaveDataFileAccess and
	/// ISingleDataFileAccess; DataFileAccess is the one typed ISlaveDataFileAccess.
	/// </summary>
	IMasterDataFileAccess MasterFileAccess { get; }
	ISlaveDataFileAccess DataFileAccess { get; }
	ISingleDataFileAccess UserFileAccess { get; }
	IAutoTradeConnectionRepository AutoTradeConnectionEntityRepository { get; }
	/// <summary>
	/// This repository is an IEntityMemoryRepository keyed by string and also offers
	/// ReplaceAllWithAsync.
	/// </summary>
	IEmailAddressRepository EmailAddressEntityRepository { get; }
	IFolderRepository FolderEntityRepository { get; }
	IFolderObjectRepository FolderObjectEntityRepository { get; }
	/// <summary>
	/// The COT repository also implements ISupportsRemoteUpdates, as do the indicator data source
	/// repository and the instrument service.
	/// </summary>
	IHistoricCotDataRepository HistoricCotDataEntityRepository { get; }
	IHistoricDarkPoolDataRepository HistoricDarkPoolDataEntityRepository { get; }
	/// <summary>
	/// Bulk inserts here take a PriceAdjustmentType together with dividend and split lists.
	/// </summary>
	IHistoricEodDataRepository HistoricEodDataEntityRepository { get; }
	IHistoricIndicatorDataRepository HistoricIndicatorDataEntityRepository { get; }
	IHistoricNavRepository HistoricNavEntityRepository { get; }
	/// <summary>
	/// This repository is an IEntityMemoryRepository keyed by int.
	/// </summary>
	IIndicatorDataSourceRepository IndicatorDataSourceEntityRepository { get; }
	IInstrumentRepository InstrumentEntityRepository { get; }
	IInstrumentHistoricDataConfigurationEntityRepository InstrumentHistoricDataConfigurationEntityRepository { get; }
	IInstrumentRemoteHistoricDataUpdateRepository InstrumentRemoteHistoricDataUpdateEntityRepository { get; }
	IMailSpoolRepository MailSpoolEntityRepository { get; }
	IManualBacktestRepository ManualBacktestEntityRepository { get; }
	/// <summary>
	/// This property is typed as a sync service, IMetaDataSyncService, not as a repository.
	/// </summary>
	IMetaDataSyncService MetaDataEntityRepository { get; }
	IMultiStrategyMemberRepository MultiStrategyMemberEntityRepository { get; }
	IParameterizedBacktestEntityRepository ParameterizedBacktestEntityRepository { get; }
	IParameterizedBacktestGenerationStrategyEntityRepository ParameterizedBacktestGenerationStrategyEntityRepository { get; }
	IParameterizedBacktestGenerationSummaryEntityRepository ParameterizedBacktestGenerationSummaryEntityRepository { get; }
	IPortfolioMemoryRepository PortfolioEntityRepository { get; }
	IReleaseNoteRepository ReleaseNoteEntityRepository { get; }
	IRemoteDataRepository RemoteDataEntityRepository { get; }
	ISerializedLicensedStrategyRepository SerializedLicensedStrategyEntityRepository { get; }
	IStrategyEntityRepository StrategyEntityRepository { get; }
	IStrategyCurrentOrderRepository StrategyCurrentOrderEntityRepository { get; }
	IStrategyCurrentPositionRepository StrategyCurrentPositionEntityRepository { get; }
	IStrategyCurrentPositionDataEntityRepository StrategyCurrentPositionDataEntityRepository { get; }
	IStrategyCurrentPositionGroupRepository StrategyCurrentPositionGroupEntityRepository { get; }
	IStrategyInputMappingRepository StrategyInputItemEntityRepository { get; }
	IStrategyInputRepository StrategyTradeSignalEntityRepository { get; }
	ISystemSettingEntityRepository SystemSettingEntityRepository { get; }
	ITradingAccountEntityRepository TradingAccountEntityRepository { get; }
	ITradingSettingRepository TradingSettingEntityRepository { get; }
	ITradingStrategyConfigurationEntityRepository TradingStrategyConfigurationEntityRepository { get; }
	IUserSettingEntityRepository UserSettingEntityRepository { get; }
}
