/// <summary>
/// The failed outcome of a send: the caught exception and a readable failure message, both set once
/// at construction.
/// </summary>
internal sealed class MailSendFailed
{
    internal MailSendFailed(Exception exception, string failureMessage)
    {
        Exception = exception;
        FailureMessage = failureMessage;
    }

    public Exception Exception { get; }

    public string FailureMessage { get; }
}
