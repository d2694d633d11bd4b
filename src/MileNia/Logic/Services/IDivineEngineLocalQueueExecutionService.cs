using MileNia.Logic.DataAccess.Entities;
using System.Collections.Generic;
using System.ComponentModel;

namespace MileNia.Logic.Services
{
    /// <summary>
    /// Describes the interface of a service that can schedule DE tests
    /// to be ran locally on the current device.
    /// </summary>
    public interface IDivineEngineLocalQueueExecutionService : INotifyPropertyChanged
    {
        /// <summary>
        /// Changes to these status properties are announced through PropertyChanged.
        /// </summary>
        bool IsTaskRunning { get; }

        double Progress { get; }

        /// <summary>
        /// The index of the running backtest within a queue of QueueLength items.
        /// </summary>
        int CurrentBacktestIndex { get; }

        int QueueLength { get; }

        string CurrentBacktestName { get; }

        string EstimatedRemainingTime { get; }

        string LatestProgressMessage { get; }

        void StartQueue();

        void StopQueue();

        void UpdateBacktestList(IEnumerable<ParameterizedBacktestEntity> queuedBacktests);
    }
}
