/*
 * Exposes a completion percentage and raises ProgressChanged for listeners.
 */
namespace MileNia.Shared.Messaging;

public interface IProgressTracker
{
    event EventHandler<EventArgs> ProgressChanged;

    double PercentageCompleted { get; }
}
