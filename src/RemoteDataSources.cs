/*
 * Builds the list of handlers that pull each kind of remote data into local storage. Each handler
 * is a RemoteDataSync pairing a RemoteDataType with a factory for its local target, which is a
 * repository or service, and with a delegate that reads entities of that type. Several types have
 * no dedicated entity and share the generic remote-data repository through a local helper. Readers
 * that carry remote instrument ids get an InstrumentMapper that converts them to local ids. The
 * handlers appear in the returned list in the order they are added.
 */
using MileNia.Logic.Context;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Glue;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.RemoteData;
using MileNia.Shared.Api.Serialization;

internal static class RemoteDataSources
{
    public static IReadOnlyList<IRemoteDataHandler> CreateRemoteDataSources(IApplicationContext applicationContext)
    {
        // One mapper instance is shared by the indicator data source reader and the historic data
        // configuration reader. It keeps the instrument service resolved here.
        var instrumentMapper = new InstrumentMapper(applicationContext.Resolve<IInstrumentService>());
        var result = new List<IRemoteDataHandler>();
        var metaDataIOService = applicationContext.Resolve<IMetaDataIOService>();
        var repositories = applicationContext.Resolve<IEntityRepositories>();

        // The target factories are lambdas, so a Resolve call inside one runs each time that
        // lambda is invoked, not while the list is built.
        result.Add(new RemoteDataSync<MetaDataEntity>(
            RemoteDataType.MetaData,
            () => repositories.MetaDataEntityRepository,
            (d) => d.ReadMetaData<MetaDataEntity>()));

        result.Add(new RemoteDataSync<InstrumentEntity>(
            RemoteDataType.AvailableInstruments, 
            () => applicationContext.Resolve<IInstrumentService>(), 
            (d) => d.ReadAvailableInstruments<InstrumentEntity>()));

        result.Add(new RemoteDataSync<HistoricCotDataEntity>(
            RemoteDataType.HistoricCotData, 
            () => repositories.HistoricCotDataEntityRepository, 
            (d) => d.ReadCotData<HistoricCotDataEntity>()));

        // Last-traded data goes to the same instrument service target as the available
        // instruments.
        result.Add(new RemoteDataSync<AvailableInstrumentsLastTraded>(
            RemoteDataType.AvailableInstrumentsLastTraded, 
            () => applicationContext.Resolve<IInstrumentService>(), 
            (d) => d.ReadAvailableInstrumentsLastTraded()));

        result.Add(new RemoteDataSync<ReleaseNoteEntity>(
            RemoteDataType.ReleaseNotes, 
            () => repositories.ReleaseNoteEntityRepository, 
            (d) => d.ReadReleaseNotes<ReleaseNoteEntity>()));

        // The helper gives these types the shared RemoteDataEntity repository instead of a
        // dedicated one.
        result.Add(CreateRemoteDataSync(RemoteDataType.StreamMaintenance));
        result.Add(CreateRemoteDataSync(RemoteDataType.LicensedInstrumentUpdates));
        
        result.Add(new RemoteDataSync<SerializedLicensedStrategyEntity>(
            RemoteDataType.StreamSummaries, 
            () => applicationContext.Resolve<IStrategyRepository>(), 
            (d) => d.ReadLicensedStrategies<SerializedLicensedStrategyEntity>()));

        // The portfolio reader gets the instrument repository as well as the reader.
        result.Add(new RemoteDataSync<PortfolioEntity>(
            RemoteDataType.Portfolios,
            () => applicationContext.Resolve<IPortfolioRepository>(),
            (d) => PortfolioReader.ReadPortfolio(d, repositories.InstrumentEntityRepository)));

        result.Add(new RemoteDataSync<IndicatorDataSourceEntity>(
            RemoteDataType.IndicatorDataSources,
            () =>  repositories.IndicatorDataSourceEntityRepository,
            (d) => IndicatorDataSourceReader.ReadIndicatorDataSources(d, metaDataIOService, instrumentMapper)));

        result.Add(CreateRemoteDataSync(RemoteDataType.HistoricIndicatorData));

        result.Add(new RemoteDataSync<InstrumentHistoricDataConfigurationEntity>(
            RemoteDataType.InstrumentHistoricDataConfigurations, 
            () => repositories.InstrumentHistoricDataConfigurationEntityRepository,
            (d) => d.ReadInstrumentHistoricDataConfigurations<InstrumentHistoricDataConfigurationEntity>(instrumentMapper)));

        result.Add(CreateRemoteDataSync(RemoteDataType.BollingerBandWatcher));

        return result;

        // The lambda captures dataType, so each handler made by this helper reads only its own
        // type.
        RemoteDataSync<RemoteDataEntity> CreateRemoteDataSync(RemoteDataType dataType) 
            => new (dataType, () => repositories.RemoteDataEntityRepository, d =>
        {
            return d.Read<RemoteDataEntity>(dataType, RemoteDataReader.Read);
        });
    }

    private sealed class InstrumentMapper : IInstrumentMapper
    {
        private readonly IInstrumentService instrumentService;

        internal InstrumentMapper(IInstrumentService instrumentService)
        {
            this.instrumentService = instrumentService;
        }

        /// <summary>
        /// A non-nullable remote id is always passed to the instrument service lookup.
        /// </summary>
        public int GetLocalInstrumentId(int remoteInstrumentId)
        {
            return instrumentService.FindLocalInstrumentId(remoteInstrumentId);
        }

        public int? GetNullableLocalInstrumentId(int? remoteInstrumentId)
        {
            // A missing remote id maps to null without calling the service, so optional instrument
            // references stay empty.
            if (!remoteInstrumentId.HasValue)
            {
                return null;
            }

            return instrumentService.FindLocalInstrumentId(remoteInstrumentId.Value);
        }
    }
}
