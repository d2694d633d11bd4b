/*
 * Declares the contracts for running a backtest. A task factory builds the initialization task and
 * the per-step tasks for metrics, trade signals, position history and saving input results. An
 * executor runs a prepared execution context asynchronously and returns a status message, while a
 * runner runs a strategy synchronously and returns its result. The trade-signal and
 * position-history tasks have overloads for a portfolio context with member contexts and for a
 * single rule-based worker context.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Backtesting.Validation;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.FeatureBundles;
using MileNia.Logic.Engine.Messaging;
using MileNia.Logic.Engine.Tasking;
using MileNia.Shared.Diagnostics;
using MileNia.Shared.Messaging;

internal interface IBacktestTaskFactory
{
    IBacktestTask CreateInitializationTask(IStrategySnapshot strategySnapshot, IBacktestDateRange dateRange, bool flag, IHistoricDataContextValidationResult validationResult);
    IBacktestStepTask CreateMetricsTask(IStrategySnapshot strategySnapshot, IFitnessCalculator fitnessCalculator);
    IBacktestStepTask CreateTradeSignalTask(IPortfolioStrategyContext context);
    IBacktestStepTask CreateTradeSignalTask(IStrategyWorkerContext context);
    /// <summary>
    /// Unlike the overload above, which takes only the context, this one also takes the member
    /// snapshots.
    /// </summary>
    IBacktestStepTask CreateTradeSignalTask(IStrategyWorkerContext context, IReadOnlyList<IStrategyRuleBasedSnapshot> memberSnapshots);
    IBacktestStepTask CreatePositionHistoryTask(IStrategyWorkerContext context, IInstrument instrument, bool firstFlag, bool secondFlag);
    IBacktestStepTask CreatePositionHistoryTask(IPortfolioStrategyContext context, IInstrument instrument, PositionSequence positionSequence);
    IBacktestStepTask CreateSaveInputStrategyResultTask(IStrategyWorkerContext context, IStrategyBasic strategy);
}

internal interface IBacktestExecutor
{
    Task<BacktestStatusMessage> ExecuteAsync(BacktestExecutionContext context, BacktestOptions options, IProgressMessageBroker progressBroker, CancellationToken ct);
}

internal interface IBacktestExecutorFactory
{
    IBacktestExecutor Create(IStrategy strategy);
}

internal interface IBacktestRunner
{
    IBacktestResult ExecuteBacktest(IStrategyBasic strategy, BacktestOptions options, Action<string> logProgress, CancellationToken ct);
}
