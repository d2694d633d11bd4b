/*
 * Event arguments carrying one exception, fixed at construction and read-only after.
 */
namespace MileNia.Shared.Messaging;

public sealed class ExceptionEventArgs : EventArgs
{
    public ExceptionEventArgs(Exception exception)
    {
        Exception = exception;
    }

    public Exception Exception { get; }
}
