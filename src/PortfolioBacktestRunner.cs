/*
 * Runs a backtest for each strategy in a request, one after another, reports progress over the
 * message broker, and mails the collected results. ExecuteAsync drives the loop and calls
 * ExecuteSingleAsync for each strategy. A strategy whose status is the default value has its
 * result kept and is rescheduled. Progress goes out as the fraction of strategies finished, and a
 * Completed message at 1.0 is sent from a finally block. The kept results then go to
 * HandleEmailNotificationAsync, which sends mail only when there is at least one result and email
 * settings allow it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Messaging;
using MileNia.Logic.Engine.Util;
using MileNia.Logic.Services;
using MileNia.Logic.Services.Trading;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Messaging;

internal sealed class PortfolioBacktestRunner
{
    private readonly IAppStateManagerService appState;
    private readonly IBacktestExecutorFactory backtestExecutorFactory;
    private readonly IStrategyExecutionExceptionFactory strategyExecutionExceptionFactory;
    private readonly IExceptionReportingService exceptionReportingService;
    private readonly IAppLogger logger;
    private readonly IMailService emailNotificationService;
    private readonly IMessageBroker messageBroker;
    private readonly ITradingStrategyConfigurationService strategyService;
    private readonly IApplicationSettings applicationSettings;

    internal PortfolioBacktestRunner(IBacktestExecutorFactory backtestExecutorFactory, ITradingStrategyConfigurationService strategyService, IStrategyExecutionExceptionFactory strategyExecutionExceptionFactory,
        IApplicationSettings applicationSettings, IMessageBroker messageBroker, IAppLogger logger, IAppStateManagerService appState, IMailService emailNotificationService,
        IExceptionReportingService exceptionReportingService)
    {
        this.backtestExecutorFactory = backtestExecutorFactory;
        this.strategyService = strategyService;
        this.strategyExecutionExceptionFactory = strategyExecutionExceptionFactory;
        this.applicationSettings = applicationSettings;
        this.messageBroker = messageBroker;
        this.logger = logger;
        this.appState = appState;
        this.emailNotificationService = emailNotificationService;
        this.exceptionReportingService = exceptionReportingService;
    }

    internal async Task ExecuteAsync(BacktestRequest request, CancellationToken cancellationToken)
    {
        // With no strategies the method returns before the try, so nothing is logged and no
        // progress or Completed message is published.
        if (request.Strategies.Count == 0)
        {
            return;
        }

        await logger.InfoAsync($"Backtest started for {request.Strategies.Count} {(request.Strategies.Count == 1 ? "strategy" : "strategies")}");

        try
        {
            // A BacktestResultDtoBuilderException is reported to the web service and a
            // cancellation is swallowed. Either one ends the loop early and skips the email step,
            // but the outer finally still publishes Completed. Any other exception, including the
            // wrapped one from ExecuteSingleAsync, propagates after that finally runs.
            try
            {
                var results = new List<IBacktestResult>();

                // A starting progress of 0.1 is published before the first strategy runs.
                await messageBroker.PublishAsync(new ProgressMessage(ProcessStage.Progress, 0.1, request.Strategies));

                int backtestCompletedCount = 0;

                foreach (var strategy in request.Strategies)
                {
                    var statusMessage = await ExecuteSingleAsync(strategy, cancellationToken);
                    // Only a default status keeps the result for the email and reschedules the
                    // strategy. Any other status still advances the progress counter below.
                    if (statusMessage.Status == default)
                    {
                        results.Add(statusMessage.BacktestResult);
                        await strategyService.RescheduleForNextExecutionAsync(strategy);
                    }

                    // The count is read after the increment, so with 4 strategies the reports are
                    // 0.25, 0.5, 0.75 and 1.0. Completed then sends 1.0.
                    await messageBroker.PublishAsync(new ProgressMessage(ProcessStage.Progress, ++backtestCompletedCount / (double)request.Strategies.Count, request.Strategies));
                }

                await HandleEmailNotificationAsync(results);
            }
            catch (BacktestResultDtoBuilderException backtestEx)
            {
                await exceptionReportingService.SendExceptionToWebServiceAsync(backtestEx, null, null);
            }
            catch (OperationCanceledException)
            {
            }
        }
        finally
        {
            await messageBroker.PublishAsync(new ProgressMessage(ProcessStage.Completed, 1.0, request.Strategies));
        }
    }

    async Task<BacktestStatusMessage> ExecuteSingleAsync(IStrategy strategy, CancellationToken cancellationToken)
    {
        try
        {
            // The date range is refreshed before the executor is created, so the backtest runs
            // over the updated range.
            strategy.UpdateDateRange();

            var executor = backtestExecutorFactory.Create(strategy);
            var context = new BacktestExecutionContext(strategy, true, applicationSettings.TradingSettings.MergeTradeSignalsAcrossStrategies);
            var options = new BacktestOptions(BacktestExecutionMode.TradeSimulation, true, false, null);
            // NullProgressMessageBroker.Default is passed instead of the shared broker, so the
            // per-strategy executor does not publish through messageBroker.
            var taskResult = await executor.ExecuteAsync(context, options, NullProgressMessageBroker.Default, cancellationToken);

            // The full task result is published only when this strategy equals the app's current
            // strategy.
            if (strategy.Equals(appState.CurrentStrategy))
            {
                await messageBroker.PublishAsync(taskResult);
            }

            await logger.InfoAsync(taskResult.BacktestResult.HasEntryOrExitSignals
                ? $"Change detected in '{strategy.Name}' strategy. Trade signals found for upcoming days."
                : $"Change detected in '{strategy.Name}' strategy. No trade signals found for upcoming days.");

            return taskResult;
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown unchanged so the OperationCanceledException handler in
            // ExecuteAsync catches it instead of the wrapping below.
            throw;
        }
        catch (Exception ex)
        {
            // Any other failure is wrapped together with the strategy by the factory and thrown,
            // which ends the whole portfolio run.
            throw strategyExecutionExceptionFactory.NewStrategyExecutionException(strategy, ex);
        }
    }

    async Task HandleEmailNotificationAsync(List<IBacktestResult> results)
    {
        if (ShouldSendEmailNotification(results))
        {
            var emailNotificationResult = await emailNotificationService.SendTradesNotificationMailAsync(results);
            // A success is logged at info level, and a failure is logged as an error with its
            // exception. A failure is not rethrown, so it does not affect the run.
            if (emailNotificationResult.TryPickT0(out MailSendSucceeded success, out MailSendFailed error))
            {
                await logger.InfoAsync(success.Message);
            }
            else
            {
                await logger.ErrorAsync(error.Exception, $"Email failure. {error.FailureMessage}");
            }
        }
    }

    bool ShouldSendEmailNotification(List<IBacktestResult> results)
    {
        // Sending needs at least one kept result and both the enabled and the valid flag. For
        // example, three strategies with no successes send nothing.
        if (results.Count > 0 && (applicationSettings.EmailSettings.IsEmailNotificationEnabled && applicationSettings.EmailSettings.AreEmailSettingsValid))
        {
            return true;
        }

        return false;
    }
}
