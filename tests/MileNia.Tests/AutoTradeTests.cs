/*
 * Tests the automatic-trading run end to end. A rotation strategy is scheduled in automatic mode
 * and the scheduled job host is started. The tests then read five kinds of evidence: the progress
 * messages published on the message broker, the next execution time in the strategy's
 * configuration, exception report files in the data folder, the log, and the mails caught by a
 * local SMTP server. Each test creates its own store and SMTP server, and both are disposed
 * together.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Messaging;
using MileNia.Logic.Engine.Trading;
using MileNia.Logic.Services.Trading;
using MileNia.Shared.Messaging;
using MileNia.Shared.SQLite;
using netDumbster.smtp;
using static TestStore;

public sealed class AutoTradeTests : IDisposable
{
    private readonly TestStore store = new();
    private readonly SimpleSmtpServer smtpServer = SimpleSmtpServer.Start();
    /// <summary>
    /// Stage and value pairs in arrival order. The broker callback writes them under a lock on the
    /// list.
    /// </summary>
    private readonly List<(ProcessStage, double)> progress = [];

    public AutoTradeTests()
    {
        store.Context.Resolve<IMessageBroker>().Subscribe<ProgressMessage>(this, message =>
        {
            lock (progress)
            {
                progress.Add((message.Stage, message.Progress));
            }
        });
    }

    public void Dispose()
    {
        smtpServer.Dispose();
        store.Dispose();
    }

    /// <summary>
    /// Single() throws unless exactly one configuration is stored, so this is only read after
    /// ScheduleRotation has run.
    /// </summary>
    private TradingStrategyConfigurationEntity Configuration => store.Repositories.TradingStrategyConfigurationEntityRepository.All().Single();

    /// <summary>
    /// Takes the body of the first message part of each received mail.
    /// </summary>
    private string[] MailBodies => smtpServer.ReceivedEmail.Select(mail => mail.MessageParts[0].BodyData).ToArray();

    /// <summary>
    /// Saves one record under the key "EmailSettings" in the SystemSetting table and blocks until
    /// it is written. The port defaults to the test server's port, and withRecipient false stores
    /// an empty address list.
    /// </summary>
    private void StoreMailSettings(bool enabled = true, int? port = null, bool withRecipient = true)
        => store.Context.Resolve<SqliteDataStore>().SaveAllAsync("SystemSetting", [new
        {
            IsEmailNotificationEnabled = enabled,
            EmailServer = "localhost",
            EmailPort = port ?? smtpServer.Configuration.Port,
            EmailAddresses = withRecipient ? new[] { new { Address = "trader@example.com" } } : [],
        }], _ => "EmailSettings").Wait();

    /// <summary>
    /// Schedules a strategy that rotates from BBB into AAA on the next trading day.
    /// </summary>
    private IStrategyBasic ScheduleRotation(bool withPrices = true)
    {
        // Five days of price pairs for AAA and BBB. These are the same histories BacktestTests
        // uses, where BBB is held and AAA is the next buy.
        if (withPrices)
        {
            store.StoreInstrument("AAA", (10, 10), (10, 11), (11.5, 12), (12, 12), (12.2, 12.5));
            store.StoreInstrument("BBB", (10, 10), (10, 10), (10, 10.5), (10.5, 13), (13.2, 12.5));
        }
        else
        {
            // An instrument without any prices, so the backtest of the strategy throws.
            store.Repositories.InstrumentEntityRepository.Save(new InstrumentEntity { RemoteInstrumentId = 501, Symbol = "AAA" });
        }

        // One slot, ranked by the gain since the lowest close over two days.
        var strategy = store.StoreStrategy(1, [GainSinceLowestClose(2)]);
        store.Context.Resolve<ITradingStrategyConfigurationService>().ScheduleStrategyAsync(strategy, TradingStrategyTradingMode.Automatic, new TradingAccountEntity { AccountId = "U1234567" }).Wait();
        return strategy;
    }

    /// <summary>
    /// Runs the start's scheduled job host until its auto-trade run has completed.
    /// </summary>
    private async Task RunJobHostAsync()
    {
        // The using disposes the host whether the run completed or the wait ran out.
        using var jobHost = store.Context.Resolve<IScheduledJobHost>();
        await jobHost.StartAsync();
        // Polls every 50 ms, at most 600 times (about 30 seconds), until (Completed, 1.0) has
        // arrived. If it never arrives the loop just ends and the assertions report it.
        for (var wait = 0; wait < 600 && !progress.Contains((ProcessStage.Completed, 1.0)); wait++)
        {
            await Task.Delay(50);
        }
    }

    /// <summary>
    /// Friday adds 3 days and Saturday adds 2, both reaching Monday. Every other day adds 1, so
    /// Sunday gives Monday and Tuesday gives Wednesday.
    /// </summary>
    private static DateTime NextWeekday(DateTime date) => date.AddDays(date.DayOfWeek switch { DayOfWeek.Friday => 3, DayOfWeek.Saturday => 2, _ => 1 });

    [Fact]
    public async Task ADueStrategyIsBacktestedRescheduledToTheNextTradingDayAndItsSignalsMailed()
    {
        StoreMailSettings();
        ScheduleRotation();
        // Captured before the run so the rescheduled time can be compared with it.
        var scheduled = Configuration.NextExecutionUtc;

        await RunJobHostAsync();

        // Exactly three messages, in this order.
        Assert.Equal([(ProcessStage.Progress, 0.1), (ProcessStage.Progress, 1.0), (ProcessStage.Completed, 1.0)], progress);
        // The date moves to the next weekday and the time of day is kept.
        Assert.Equal(NextWeekday(scheduled.Date) + scheduled.TimeOfDay, Configuration.NextExecutionUtc);
        var body = Assert.Single(MailBodies);
        Assert.Contains("Rotation", body);
        Assert.Contains("Sell BBB", body);
        Assert.Contains("Buy AAA", body);
    }

    [Fact]
    public async Task NothingDueSendsNothing()
    {
        StoreMailSettings();

        // Runs the factory's single job directly, without the host. With no strategy scheduled, no
        // progress is published.
        await store.Context.Resolve<IJobFactory>().CreateJobs().Single().ExecuteAsync();

        Assert.Empty(progress);
        Assert.Empty(MailBodies);
    }

    [Fact]
    public async Task AStrategyWhoseBacktestFailsIsReportedAndTheBatchCompletes()
    {
        StoreMailSettings();
        ScheduleRotation(withPrices: false);
        var scheduled = Configuration.NextExecutionUtc;

        await RunJobHostAsync();

        // Only the last message is checked: the batch still reaches Completed after the failure.
        Assert.Equal((ProcessStage.Completed, 1.0), progress[^1]);
        var report = Assert.Single(Directory.GetFiles(store.DataPath, "ExceptionReport-*"));
        Assert.Contains("The backtest of strategy 'Rotation' failed", File.ReadAllText(report));
        // A strategy whose backtest failed keeps its old execution time.
        Assert.Equal(scheduled, Configuration.NextExecutionUtc);
        Assert.Empty(MailBodies);
    }

    /// <summary>
    /// Two cases: mail disabled with a recipient, and mail enabled without one.
    /// </summary>
    [Theory]
    [InlineData(false, true)]
    [InlineData(true, false)]
    public async Task MailDisabledOrWithoutRecipientsSendsNothing(bool enabled, bool withRecipient)
    {
        StoreMailSettings(enabled, withRecipient: withRecipient);
        ScheduleRotation();

        await RunJobHostAsync();

        Assert.Equal((ProcessStage.Completed, 1.0), progress[^1]);
        Assert.Empty(MailBodies);
    }

    [Fact]
    public async Task AFailingMailServerIsLoggedAsAnEmailFailure()
    {
        // The port is read before the server stops, so the settings point at a port nobody listens
        // on.
        var closedPort = smtpServer.Configuration.Port;
        smtpServer.Stop();
        StoreMailSettings(port: closedPort);
        var scheduled = ScheduleRotation();

        await RunJobHostAsync();

        Assert.Contains($"Email failure. The trade notification could not be mailed through localhost:{closedPort}", store.LogText);
        // The strategy is still rescheduled into the future although the mail failed.
        Assert.True(Configuration.NextExecutionUtc > DateTime.UtcNow);
    }
}
