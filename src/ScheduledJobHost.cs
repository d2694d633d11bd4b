using MileNia.Shared.ExceptionReporting;

/// <summary>
/// Runs the jobs of the job factory at its start and again after each interval, until it is
/// disposed. A job's error is handed to the exception reporting service and the jobs go on.
/// </summary>
internal sealed class ScheduledJobHost : IScheduledJobHost
{
    private readonly IJobFactory jobFactory;
    private readonly TimeSpan interval;
    private readonly IExceptionReportingService exceptionReportingService;
    private readonly CancellationTokenSource stopping = new();
    private IReadOnlyList<IJob> jobs = [];
    private Task running = Task.CompletedTask;

    internal ScheduledJobHost(IJobFactory jobFactory, TimeSpan interval, IExceptionReportingService exceptionReportingService)
    {
        this.jobFactory = jobFactory;
        this.interval = interval;
        this.exceptionReportingService = exceptionReportingService;
    }

    public Task StartAsync()
    {
        jobs = jobFactory.CreateJobs();
        foreach (var job in jobs)
        {
            job.Initialize();
        }

        running = Task.Run(RunAsync);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Disposing the jobs cancels the work they are doing; the host returns once it has stopped.
    /// </summary>
    public void Dispose()
    {
        stopping.Cancel();
        foreach (var job in jobs)
        {
            job.Dispose();
        }

        running.GetAwaiter().GetResult();
        stopping.Dispose();
    }

    private async Task RunAsync()
    {
        while (!stopping.IsCancellationRequested)
        {
            foreach (var job in jobs)
            {
                try
                {
                    await job.ExecuteAsync();
                }
                catch (Exception exception) when (exception is not OperationCanceledException)
                {
                    await exceptionReportingService.HandleUnhandledExceptionAsync(exception);
                }
            }

            await Task.WhenAny(Task.Delay(interval, stopping.Token));
        }
    }
}
