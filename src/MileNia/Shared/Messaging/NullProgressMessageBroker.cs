/*
 * A single shared IProgressMessageBroker whose PublishProgress does nothing; the private
 * constructor means Default is the only instance.
 */
namespace MileNia.Shared.Messaging;

internal sealed class NullProgressMessageBroker : IProgressMessageBroker
{
    private NullProgressMessageBroker()
    {
    }

    public static NullProgressMessageBroker Default { get; } = new();

    public void PublishProgress(double percentageCompleted, ProgressLogLine line)
    {
    }
}
