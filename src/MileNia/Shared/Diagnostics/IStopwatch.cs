/*
 * Measures elapsed time with start, stop and restart operations.
 */
namespace MileNia.Shared.Diagnostics;

public interface IStopwatch
{
    TimeSpan Elapsed { get; }

    void Start();

    void Stop();

    void Restart();
}
