namespace MileNia.Shared.Messaging;

public sealed class ProgressLogLine
{
}
