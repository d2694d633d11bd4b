namespace MileNia.Shared.Net;

/// <summary>
/// The outcome of a call that returns no data: its failure, or null when it succeeded.
/// </summary>
public sealed class VoidOperation
{
    public VoidOperation(OperationFailed? failure = null)
    {
        Failure = failure;
    }

    public OperationFailed? Failure { get; }
}
