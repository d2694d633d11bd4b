namespace MileNia.Shared;

/// <summary>
/// Why an operation failed, as a result value rather than an exception.
/// </summary>
public sealed class OperationFailed
{
    public OperationFailed(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
