/*
 * Abstracts a timer that raises Elapsed after Interval, once or repeatedly as AutoReset says, and
 * can be restarted, fired at once or stopped.
 */
namespace MileNia.Shared.Timers;

public interface ITimer : IDisposable
{
    event EventHandler<EventArgs> Elapsed;
    bool AutoReset { get; set; }
    double Interval { get; set; }
    bool Enabled { get; set; }

    void StartNew();
    void TriggerNow();
    void Stop();
}
