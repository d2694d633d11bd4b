/*
 * Also builds an error report with version, machine name and UTC time and posts it to the web
 * service, falling back to a local report file when the post fails. Handlers are copied into a
 * list once at construction and tried in that order. Each unhandled-error entry point, whether a
 * broker message or event arguments, unwraps its exception and goes through the same Exception
 * overload.
 */
using MileNia.Shared.ExceptionReporting.Diagnostics;
using MileNia.Shared.Exceptions;
using MileNia.Shared.Net;
using MileNia.Shared.Messaging;

namespace MileNia.Shared.ExceptionReporting;

/// <summary>
/// Passes an unhandled error through the exception handlers in turn until one handles it; an error
/// none of them handles is saved to a report file in the data folder and logged.
/// </summary>
internal sealed class ExceptionReportingService : IExceptionReportingService
{
    private readonly IReadOnlyList<ExceptionHandlerBase> handlers;
    private readonly IPBEnvironment environment;
    private readonly IApplicationVersionProvider versionProvider;
    private readonly IAppLogger logger;
    private readonly IPBApiClient apiClient;

    internal ExceptionReportingService(IEnumerable<ExceptionHandlerBase> handlers, IPBEnvironment environment, IApplicationVersionProvider versionProvider, IAppLogger logger, IPBApiClient apiClient)
    {
        // Materialised once so the handler order is fixed and the given sequence is not enumerated
        // again on each error.
        this.handlers = handlers.ToList();
        this.environment = environment;
        this.versionProvider = versionProvider;
        this.logger = logger;
        this.apiClient = apiClient;
    }

    public LicenseInfo GetLicense() => throw new NotSupportedException();

    /// <summary>
    /// A report that cannot be sent is saved to a file and logged.
    /// </summary>
    public async Task<bool> SendExceptionToWebServiceAsync(Exception exception, string emailAddress = null, string extraInfo = null)
    {
        var report = new ExceptionReport
        {
            Version = versionProvider.GetCurrentVersionAsRevisionString(),
            MachineName = environment.MachineName,
            TimeUtc = DateTime.UtcNow,
            Exception = exception.ToString(),
            EmailAddress = emailAddress,
            ExtraInfo = extraInfo,
        };
        // When Failure is null the pattern does not match and the send counts as successful;
        // otherwise the failure is bound for the log message below.
        if ((await apiClient.PostAsync("exceptionreports", report, CancellationToken.None)).Failure is not { } failure)
        {
            return true;
        }

        // The saved file carries only version, time and exception text; the email address and
        // extra info stay in the unsent report.
        var reportPath = SaveExceptionToFile(exception);
        await logger.ErrorAsync(exception, "Could not send the error report ({0}), reported in {1}", failure.Message, reportPath);
        return false;
    }

    public string SaveExceptionToFile(Exception exception)
    {
        // The file name holds the UTC time down to seven fractional digits, so two reports in the
        // same second still get different names unless they fall in the same tick. The time is
        // read again for the header, so the two can differ slightly.
        var path = Path.Combine(environment.DataPath, $"ExceptionReport-{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}.txt");
        // WriteAllText overwrites any file at that path, and an IO error here, such as a full
        // disk, propagates to the caller.
        File.WriteAllText(path, $"MileNia {versionProvider.GetCurrentVersionAsRevisionString()}, {DateTime.UtcNow:u}{Environment.NewLine}{exception}");
        return path;
    }

    public void ThrowTestException() => throw new InvalidOperationException("This is a test exception.");

    public Task HandleUnhandledExceptionAsync(ExceptionReportingMessage message) => HandleUnhandledExceptionAsync(message.Exception);

    public async Task HandleUnhandledExceptionAsync(Exception exception)
    {
        foreach (var handler in handlers)
        {
            // The first handler that returns true stops the chain, so later handlers never see
            // that error.
            if (await handler.HandleExceptionAsync(exception))
            {
                return;
            }
        }

        var reportPath = SaveExceptionToFile(exception);
        await logger.ErrorAsync(exception, "Unhandled error, reported in {0}", reportPath);
    }

    /// <summary>
    /// ExceptionObject is typed as object; the cast throws InvalidCastException when the thrown
    /// object is not an Exception.
    /// </summary>
    public Task HandleUnhandledExceptionAsync(UnhandledExceptionEventArgs eventArgs) => HandleUnhandledExceptionAsync((Exception)eventArgs.ExceptionObject);

    public Task HandleUnhandledExceptionAsync(ExceptionEventArgs eventArgs) => HandleUnhandledExceptionAsync(eventArgs.Exception);
}
