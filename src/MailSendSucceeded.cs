/// <summary>
/// The successful outcome of a send, with a readable message set at construction.
/// </summary>
internal sealed class MailSendSucceeded
{
    internal MailSendSucceeded(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
