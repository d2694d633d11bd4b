/*
 * Builds the Autofac container that wires the application's services and exposes it only through
 * Resolve and Dispose. Create registers every component from the given environment and builds the
 * container once. Most services are SingleInstance, so each resolve returns the same object; the
 * exception handlers, backtest runner, mail service, portfolio backtest runner, job factory and a
 * few others have Autofac's default of a new instance per resolve. Components are built lazily
 * when first resolved, so a registration may depend on one registered further down.
 */
using Autofac;
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services;
using MileNia.Logic.Engine.Services.Strategy;
using MileNia.Logic.Services;
using MileNia.Logic.Services.RemoteData;
using MileNia.Logic.Services.Trading;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Exceptions;
using MileNia.Shared.Messaging;
using MileNia.Shared.Net;
using MileNia.Shared.SQLite;

namespace MileNia.Logic.Context;

/// <summary>
/// The program's services, created by an Autofac container. Their constructors are internal, so
/// each is registered with a lambda.
/// </summary>
internal sealed class ApplicationContext : IApplicationContext
{
    /// <summary>
    /// Owned by this context; Dispose releases it and the components it tracks.
    /// </summary>
    private readonly IContainer container;

    /// <summary>
    /// Private, so a context exists only through Create.
    /// </summary>
    private ApplicationContext(IContainer container)
    {
        this.container = container;
    }

    /// <summary>
    /// Components are created when first resolved, not here; only Build runs in this method.
    /// </summary>
    internal static ApplicationContext Create(IPBEnvironment environment)
    {
        var builder = new ContainerBuilder();

        builder.RegisterInstance(environment).As<IPBEnvironment>();
        builder.Register(_ => new ApplicationVersionProvider()).As<IApplicationVersionProvider>().SingleInstance();
        builder.Register(c => new AppLogger(c.Resolve<IPBEnvironment>())).As<IAppLogger>().SingleInstance();

        // The order of registration is the order of the exception handler chain.
        builder.Register(c => new FatalExceptionHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        builder.Register(c => new RenderFailureHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>())).As<ExceptionHandlerBase>();
        // SqliteDataStore is registered further down, which works because it is resolved only when
        // this handler is built.
        builder.Register(c => new FullDiskExceptionHandler(c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>(), c.Resolve<SqliteDataStore>())).As<ExceptionHandlerBase>();
        // Resolving IEnumerable yields all three handlers, in registration order; as this service
        // is a singleton, that list is built once.
        builder.Register(c => new ExceptionReportingService(c.Resolve<IEnumerable<ExceptionHandlerBase>>(), c.Resolve<IPBEnvironment>(), c.Resolve<IApplicationVersionProvider>(), c.Resolve<IAppLogger>(),
                c.Resolve<IPBApiClient>())).As<IExceptionReportingService>().SingleInstance();

        builder.Register(c => new SqliteDataStore(c.Resolve<IPBEnvironment>())).AsSelf().SingleInstance();
        builder.Register(c => new EntityRepositories(c.Resolve<SqliteDataStore>())).As<IEntityRepositories>().SingleInstance();
        // Not a singleton itself: each resolve reads the MetaDataEntityRepository property of the
        // shared EntityRepositories.
        builder.Register(c => c.Resolve<IEntityRepositories>().MetaDataEntityRepository).As<IMetaDataIOService>();
        builder.Register(c => new InstrumentService(c.Resolve<IEntityRepositories>().InstrumentEntityRepository)).As<IInstrumentService>().SingleInstance();
        // Depends on IPortfolioRepository, whose registration follows; PortfolioRepository does
        // not resolve IStrategyRepository, so no cycle arises.
        builder.Register(c => new StrategyRepository(c.Resolve<SqliteDataStore>(), c.Resolve<IEntityRepositories>().StrategyEntityRepository, c.Resolve<IPortfolioRepository>(), c.Resolve<IInstrumentService>(),
                c.Resolve<IAppLogger>())).As<IStrategyRepository>().SingleInstance();
        builder.Register(c => new PortfolioRepository(c.Resolve<SqliteDataStore>(), c.Resolve<IInstrumentService>(), c.Resolve<IAppLogger>())).As<IPortfolioRepository>().SingleInstance();
        builder.Register(_ => new RootFolder<IPortfolio>("Portfolios", FolderType.UserPortfolios)).As<IFolder<IPortfolio>>().SingleInstance();
        builder.Register(_ => new RootFolder<IStrategy>("Strategies", FolderType.UserStrategies)).As<IFolder<IStrategy>>().SingleInstance();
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
        // The licence service starts with a LicenseInfo that is not valid until
        // RefreshLicenseAsync has run, so runners built before a refresh keep that one.
        builder.Register(c => new BacktestRunner(c.Resolve<IStrategyDateService>(), c.Resolve<IHistoricDataIOService>(), c.Resolve<ITradingDateService>(), c.Resolve<ILicenseService>().License))
            .As<IBacktestRunner>();

        // The auto-trade runs.
        builder.Register(_ => new MessageBroker()).As<IMessageBroker>().SingleInstance();
        builder.Register(_ => new AppStateManagerService()).As<IAppStateManagerService>().SingleInstance();
        builder.Register(c => new TradingStrategyConfigurationService(c.Resolve<IEntityRepositories>().TradingStrategyConfigurationEntityRepository, c.Resolve<ITradingDateService>()))
            .As<ITradingStrategyConfigurationService>().SingleInstance();
        // Autofac supplies Func<IBacktestRunner> itself; each call resolves a new runner that
        // reads the licence at that moment.
        builder.Register(c => new BacktestExecutorFactory(c.Resolve<Func<IBacktestRunner>>())).As<IBacktestExecutorFactory>();
        builder.Register(_ => new StrategyExecutionExceptionFactory()).As<IStrategyExecutionExceptionFactory>();
        builder.Register(c => new MailService(c.Resolve<IApplicationSettings>())).As<IMailService>();
        builder.Register(c => new PortfolioBacktestRunner(c.Resolve<IBacktestExecutorFactory>(), c.Resolve<ITradingStrategyConfigurationService>(), c.Resolve<IStrategyExecutionExceptionFactory>(),
            c.Resolve<IApplicationSettings>(), c.Resolve<IMessageBroker>(), c.Resolve<IAppLogger>(), c.Resolve<IAppStateManagerService>(), c.Resolve<IMailService>(),
            c.Resolve<IExceptionReportingService>())).AsSelf();
        // ExternallyOwned keeps the container from disposing these jobs; whoever receives one must
        // dispose it.
        builder.Register(c => new AutoTradeJob(c.Resolve<ITradingStrategyConfigurationService>(), c.Resolve<IStrategyRepository>(), c.Resolve<PortfolioBacktestRunner>())).AsSelf().ExternallyOwned();
        // Every call of the Func resolves a fresh AutoTradeJob, with its own
        // PortfolioBacktestRunner and MailService.
        builder.Register(c => new JobFactory(c.Resolve<Func<AutoTradeJob>>())).As<IJobFactory>();
        // The interval is read from the environment variable each time the host is resolved; as it
        // is externally owned, the caller disposes it.
        builder.Register(c => new ScheduledJobHost(c.Resolve<IJobFactory>(), PBEnvironment.AutoTradeIntervalFromEnvironmentVariable(), c.Resolve<IExceptionReportingService>()))
            .As<IScheduledJobHost>().ExternallyOwned();

        return new ApplicationContext(builder.Build());
    }

    /// <summary>
    /// Throws Autofac's ComponentNotRegisteredException for a type with no registration.
    /// </summary>
    public T Resolve<T>() where T : class => container.Resolve<T>();

    /// <summary>
    /// Disposes the container's own components, but not AutoTradeJob or ScheduledJobHost instances.
    /// </summary>
    public void Dispose() => container.Dispose();
}
