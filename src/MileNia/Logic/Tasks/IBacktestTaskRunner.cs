/*
 * Contract for a background backtest runner: StartTask takes a cancellation token, IsRunning
 * reports activity, and events signal start, progress, completion, cancellation and exceptions.
 */
using MileNia.Shared.Messaging;
using System;
using System.Threading;

namespace MileNia.Logic.Tasks
{
    public interface IBacktestTaskRunner
    {
        event EventHandler<EventArgs> Started;
        event EventHandler<EventArgs> Completed;
        event EventHandler<ExceptionEventArgs> Exception;
        event EventHandler<EventArgs> Canceled;
        event EventHandler<ProgressEventArgs> Progress;

        bool IsRunning { get; }

        void StartTask(CancellationToken cancellationToken);
    }
}
