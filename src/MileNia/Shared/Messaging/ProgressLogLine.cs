/*
 * Holds one progress message, set at construction and read-only afterwards.
 */
namespace MileNia.Shared.Messaging;

public sealed class ProgressLogLine
{
    public ProgressLogLine(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
