namespace MileNia.Shared.Exceptions;

/// <summary>
/// One link of the chain behind IExceptionReportingService: HandleExceptionAsync returns true when
/// this handler has dealt with the error, so it is passed on no further.
/// </summary>
internal abstract class ExceptionHandlerBase
{
    private static readonly CancellationTokenSource ShutdownSource = new();

    private readonly IApplicationVersionProvider versionProvider;
    private readonly IAppLogger logger;

    protected ExceptionHandlerBase(IApplicationVersionProvider versionProvider, IAppLogger logger)
    {
        this.versionProvider = versionProvider;
        this.logger = logger;
    }

    /// <summary>
    /// Cancelled once a handler has shut the program down; the start stops on it.
    /// </summary>
    internal static CancellationToken ShutdownRequested => ShutdownSource.Token;

    internal abstract Task<bool> HandleExceptionAsync(Exception exception);

    /// <summary>
    /// The first T among the error and the errors it wraps, or null when there is none.
    /// </summary>
    internal static T? AsKnownException<T>(Exception exception) where T : Exception
        => exception.WithCauses().OfType<T>().FirstOrDefault();

    protected async Task Shutdown(string caption, string message)
    {
        await logger.FatalAsync("{0}: {1} (version {2})", caption, message, versionProvider.GetCurrentVersionAsRevisionString());
        await Console.Error.WriteLineAsync($"{caption}{Environment.NewLine}{message}");
        ShutdownSource.Cancel();
    }

    /// <summary>
    /// Shows the question with its detail and gives the user's answer: true for yes.
    /// </summary>
    protected async Task<bool> ShowErrorMessageAsync(string message, string detail)
    {
        await Console.Error.WriteLineAsync($"{message}{Environment.NewLine}{detail}{Environment.NewLine}(y/n)");
        return (await Console.In.ReadLineAsync())?.Trim().ToLowerInvariant() is "y" or "yes";
    }
}
