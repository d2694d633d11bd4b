/// <summary>
/// Describes a host that runs scheduled jobs.
/// </summary>
internal interface IScheduledJobHost : IDisposable
{
    /// <summary>
    /// Starts running jobs asynchronously; the host is disposable and needs disposing afterwards.
    /// </summary>
    Task StartAsync();
}
