/*
 * A backtest unit that reports its step count and runs to a result, logging progress lines and
 * taking a cancellation token.
 */
using System;
using System.Threading;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Shared.Messaging;

internal interface IBacktestTask
{
    int TaskSteps { get; }

    IBacktestResult Execute(Action<ProgressLogLine> logProgress, CancellationToken ct);
}
