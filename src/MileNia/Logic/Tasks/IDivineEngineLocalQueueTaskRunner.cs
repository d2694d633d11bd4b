/*
 * Extends the backtest runner with a queue of parameterized backtests: the list can be replaced,
 * single entries or a deleted strategy's entries dequeued, everything aborted, and each finished
 * backtest announced.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MileNia.Logic.Tasks
{
    public interface IDivineEngineLocalQueueTaskRunner : IBacktestTaskRunner, INotifyPropertyChanged
    {
        event EventHandler<EventArgs> BacktestCompleted;

        int TestCount { get; }

        ParameterizedBacktestEntity CurrentBacktest { get; }

        void UpdateBacktestList(IEnumerable<ParameterizedBacktestEntity> queuedBacktests);

        void AbortAllBacktests();

        bool DequeueBacktest(Guid backtestId);
        bool DequeueBacktestsDueToDeletedStrategy(IStrategy strategy);
    }
}
