namespace MileNia.Shared;

public sealed class OperationFailed
{
}
