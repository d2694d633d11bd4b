/*
 * A message implementing IMessage that pairs a request status with a backtest result; both are set
 * once by its internal constructor.
 */
using MileNia.Logic.Engine.Backtesting;
using MileNia.Shared.Messaging;

namespace MileNia.Logic.Engine.Messaging;

internal sealed class BacktestStatusMessage : IMessage
{
    internal BacktestStatusMessage(RequestStatus status, IBacktestResult backtestResult)
    {
        Status = status;
        BacktestResult = backtestResult;
    }

    internal RequestStatus Status { get; }

    internal IBacktestResult BacktestResult { get; }
}
