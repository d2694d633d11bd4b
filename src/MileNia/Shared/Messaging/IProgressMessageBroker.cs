/*
 * Publishes a completion percentage together with a progress log line.
 */
namespace MileNia.Shared.Messaging;

public interface IProgressMessageBroker
{
    void PublishProgress(double percentageCompleted, ProgressLogLine line);
}
