using MileNia.Shared.Messaging;

namespace MileNia.Shared.ExceptionReporting;

/// <summary>
/// Carries an error to the exception reporting service through the message broker.
/// </summary>
public sealed class ExceptionReportingMessage : IMessage
{
    public ExceptionReportingMessage(Exception exception)
    {
        Exception = exception;
    }

    public Exception Exception { get; }
}
