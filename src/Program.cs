using MileNia.Logic.Context;
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Messaging;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Exceptions;
using MileNia.Shared.Messaging;
using MileNia.Shared.SQLite;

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

        applicationContext.Resolve<SqliteDataStore>().Open();

        await applicationContext.Resolve<RemoteDataSynchronizer>().SynchronizeAsync(RemoteDataSources.CreateRemoteDataSources(applicationContext), stop.Token);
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
