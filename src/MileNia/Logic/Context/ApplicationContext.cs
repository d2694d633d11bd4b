using Autofac;
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Services;
using MileNia.Logic.Engine.Services.Strategy;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Exceptions;
using MileNia.Shared.Net;
using MileNia.Shared.SQLite;

namespace MileNia.Logic.Context;

/// <summary>
/// The program's services, created by an Autofac container. Their constructors are internal, so
/// each is registered with a lambda.
/// </summary>
internal sealed class ApplicationContext : IApplicationContext
{
    private readonly IContainer container;

    private ApplicationContext(IContainer container)
    {
        this.container = container;
    }

    internal static ApplicationContext Create(IPBEnvironment environment)
    {
        var builder = new ContainerBuilder();

        builder.RegisterInstance(environment).As<IPBEnvironment>();
        builder.Register(_ => new ApplicationVersionProvider()).As<IApplicationVersionProvider>().SingleInstance();
        builder.Register(c => new AppLogger(c.Resolve<IPBEnvironment>())).As<IAppLogger>().SingleInstance();

        // The order of registration is the order of the exception handler chain.
        builder.Register(c => new FatalExceptionHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new RenderFailureHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new FullDiskExceptionHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new ExceptionReportingService(c.Resolve<IEnumerable<ExceptionHandlerBase>>(), c.Resolve<IPBEnvironment>(), c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>()))
            .As<IExceptionReportingService>().SingleInstance();

        builder.Register(c => new SqliteDataStore(c.Resolve<IPBEnvironment>())).AsSelf().SingleInstance();
        builder.Register(c => new EntityRepositories(c.Resolve<SqliteDataStore>())).As<IEntityRepositories>().SingleInstance();
        builder.Register(c => c.Resolve<IEntityRepositories>().MetaDataEntityRepository).As<IMetaDataIOService>();
        builder.Register(c => new InstrumentService(c.Resolve<IEntityRepositories>().InstrumentEntityRepository)).As<IInstrumentService>().SingleInstance();
        builder.Register(c => new StrategyRepository(c.Resolve<SqliteDataStore>(), c.Resolve<IEntityRepositories>().StrategyEntityRepository, c.Resolve<IPortfolioRepository>(), c.Resolve<IInstrumentService>()))
            .As<IStrategyRepository>().SingleInstance();
        builder.Register(c => new PortfolioRepository(c.Resolve<SqliteDataStore>(), c.Resolve<IInstrumentService>())).As<IPortfolioRepository>().SingleInstance();
        builder.Register(c => new ApplicationSettings(c.Resolve<SqliteDataStore>())).As<IApplicationSettings>().SingleInstance();
        builder.Register(c => new PBApiClient(c.Resolve<IPBEnvironment>())).As<IPBApiClient>().SingleInstance();
        builder.Register(c => new RemoteDataSynchronizer(c.Resolve<IPBApiClient>(), c.Resolve<IApplicationSettings>(), c.Resolve<IAppLogger>())).AsSelf().SingleInstance();
        builder.Register(c => new DataSynchronizationService(c.Resolve<IPBApiClient>(), c.Resolve<IEntityRepositories>().HistoricEodDataEntityRepository,
            c.Resolve<IEntityRepositories>().InstrumentRemoteHistoricDataUpdateEntityRepository, c.Resolve<IAppLogger>())).As<IDataSynchronizationService>().SingleInstance();
        builder.Register(c => new LicenseService(c.Resolve<IPBApiClient>(), c.Resolve<IAppLogger>())).As<ILicenseService>().SingleInstance();

        // The backtest engine. Each backtest runner takes the licence as it stands when it is made.
        builder.Register(c => new HistoricDataIOService(c.Resolve<IEntityRepositories>().HistoricEodDataEntityRepository)).As<IHistoricDataIOService>().SingleInstance();
        builder.Register(c => new TradingDateService(c.Resolve<IHistoricDataIOService>())).As<ITradingDateService>().SingleInstance();
        builder.Register(c => new StrategyDateService(c.Resolve<ITradingDateService>())).As<IStrategyDateService>().SingleInstance();
        builder.Register(c => new BacktestRunner(c.Resolve<IStrategyDateService>(), c.Resolve<IHistoricDataIOService>(), c.Resolve<ITradingDateService>(), c.Resolve<ILicenseService>().License))
            .As<IBacktestRunner>();

        return new ApplicationContext(builder.Build());
    }

    public T Resolve<T>() where T : class => container.Resolve<T>();

    public void Dispose() => container.Dispose();
}
