using MileNia.Logic.Context;
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Messaging;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Exceptions;
using MileNia.Shared.Messaging;
using MileNia.Shared.SQLite;
using Newtonsoft.Json;

internal static class Program
{
    private static async Task<int> Main(string[] args)
    {
        var options = new CommandLineOptions(args);

        // Disposed only at a normal end: an error escaping Main reaches the hooks below after the
        // steps unwind, and they still log through the context's services.
        var applicationContext = ApplicationContext.Create(PBEnvironment.FromEnvironmentVariables());

        var exceptionReportingService = applicationContext.Resolve<IExceptionReportingService>();
        AppDomain.CurrentDomain.UnhandledException += (_, eventArgs) => exceptionReportingService.HandleUnhandledExceptionAsync(eventArgs).GetAwaiter().GetResult();
        TaskScheduler.UnobservedTaskException += (_, eventArgs) =>
        {
            exceptionReportingService.HandleUnhandledExceptionAsync(eventArgs.Exception).GetAwaiter().GetResult();
            eventArgs.SetObserved();
        };

        // Ctrl+C, or an error handler shutting the program down, stops the steps below.
        using var stop = CancellationTokenSource.CreateLinkedTokenSource(ExceptionHandlerBase.ShutdownRequested);
        Console.CancelKeyPress += (_, eventArgs) =>
        {
            eventArgs.Cancel = true;
            stop.Cancel();
        };

        if (!await OpenLocalStoreAsync(applicationContext, options.ValidateDatabase))
        {
            applicationContext.Dispose();
            return 1;
        }

        // The imports find the instruments they name among those the remote data brings.
        await applicationContext.Resolve<RemoteDataSynchronizer>().SynchronizeAsync(RemoteDataSources.CreateRemoteDataSources(applicationContext), stop.Token);
        await ImportAsync(applicationContext, options);
        await SynchronizeStrategyInstrumentsAsync(applicationContext, stop.Token);

        await applicationContext.Resolve<ILicenseService>().RefreshLicenseAsync();

        var logger = applicationContext.Resolve<IAppLogger>();
        applicationContext.Resolve<IMessageBroker>().Subscribe<ProgressMessage>(logger, message => logger.Info($"Auto-trade {message.Stage} {message.Progress:0.##}"));
        using (var jobHost = applicationContext.Resolve<IScheduledJobHost>())
        {
            await jobHost.StartAsync();
            await Task.WhenAny(Task.Delay(Timeout.Infinite, stop.Token));
        }

        applicationContext.Dispose();
        return ExceptionHandlerBase.ShutdownRequested.IsCancellationRequested ? 1 : 0;
    }

    /// <summary>
    /// Opens the local store and, with -d, logs SQLite's check of its integrity. A store that cannot
    /// be read is handed to the exception handlers, and the start ends.
    /// </summary>
    internal static async Task<bool> OpenLocalStoreAsync(IApplicationContext applicationContext, bool validateDatabase)
    {
        var store = applicationContext.Resolve<SqliteDataStore>();
        try
        {
            store.Open();
            if (validateDatabase)
            {
                var logger = applicationContext.Resolve<IAppLogger>();
                foreach (var outcome in store.CheckIntegrity())
                {
                    await logger.InfoAsync("Integrity check of the local store: {0}", outcome);
                }
            }

            return true;
        }
        catch (SqliteWrapperException exception)
        {
            await applicationContext.Resolve<IExceptionReportingService>().HandleUnhandledExceptionAsync(exception);
            return false;
        }
    }

    /// <summary>
    /// Imports the portfolios of the .cabx file and then the strategies of the .abtx file given. A
    /// file that cannot be imported is logged, and the start goes on.
    /// </summary>
    internal static async Task ImportAsync(IApplicationContext applicationContext, CommandLineOptions options)
    {
        var logger = applicationContext.Resolve<IAppLogger>();
        await ImportFileAsync(options.ImportPortfolio, "portfolios", path => applicationContext.Resolve<IPortfolioRepository>().AddNewPortfoliosFromFile(path, applicationContext.Resolve<IFolder<IPortfolio>>()).Count);
        await ImportFileAsync(options.ImportStrategy, "strategies", path => applicationContext.Resolve<IStrategyRepository>().DeserializeStrategiesFromFile(path, applicationContext.Resolve<IFolder<IStrategy>>()).Count);

        async Task ImportFileAsync(string? path, string elements, Func<string, int> import)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            try
            {
                await logger.InfoAsync("Imported {0} {1} from {2}", import(path), elements, path);
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or JsonException or InvalidCastException or NotSupportedException)
            {
                await logger.ErrorAsync(exception, "Could not import {0} from {1}", elements, path);
            }
        }
    }

    /// <summary>
    /// Brings the prices of the instruments the stored strategies use, their benchmarks included,
    /// up to date with the web service's.
    /// </summary>
    internal static Task SynchronizeStrategyInstrumentsAsync(IApplicationContext applicationContext, CancellationToken cancellationToken)
    {
        var dataSynchronizationService = applicationContext.Resolve<IDataSynchronizationService>();
        var instruments = applicationContext.Resolve<IStrategyRepository>().GetStrategies<IStrategyRuleBased>()
            .SelectMany(strategy => strategy.AllInstruments.Append(strategy.BenchmarkInstrument)).Distinct().ToList();
        return dataSynchronizationService.SynchronizeInstrumentsAsync(dataSynchronizationService.GetDataSynchronizationRequest(instruments), cancellationToken);
    }
}
