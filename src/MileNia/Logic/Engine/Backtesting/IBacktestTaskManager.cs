/*
 * Runs a list of task groups and reports progress through a message broker.
 */
using MileNia.Shared.Messaging;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestTaskManager
{
    IBacktestResult ExecuteTasks(BacktestExecutionContext executionContext, IList<IBacktestTaskGroup> taskGroups, IProgressMessageBroker progressMessageBroker, CancellationToken cancellationToken);
}
