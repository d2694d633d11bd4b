namespace MileNia.Shared.Net;

public sealed class VoidOperation
{
}
