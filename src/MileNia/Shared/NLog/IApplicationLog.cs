using MileNia.Shared.ExceptionReporting.Diagnostics;

namespace MileNia.Shared.NLog;

public interface IApplicationLog
{
    void AppendTrace(string message);

    void AppendDebug(string message);

    /// <summary>
    /// Errors take the exception as well as the message, while trace and debug entries take text
    /// only.
    /// </summary>
    void AppendError(string message, Exception exception);

    /// <summary>
    /// Allows a report on an exception that failed to be sent over to the web service as a log file.
    /// </summary>
    /// <returns>In case of success, the file path and name of the log file is returned or otherwise null.</returns>
    string LogExceptionReportToFile(ExceptionReport exceptionReport);

    /// <summary>
    /// Logs an exception report that could not be sent to the web service due to an addtional exception.
    /// </summary>
    void LogExceptionReportSendFailure(ExceptionReport exceptionReport, Exception exception, Exception failureReason);

    /// <summary>
    /// Returns only recent log messages, not the whole log.
    /// </summary>
    IReadOnlyList<string> ReadRecentLogMessages();
}
