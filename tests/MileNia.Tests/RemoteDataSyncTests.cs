/*
 * Runs the remote data synchronizer against a local RemoteDataServer. The server serves one JSON
 * array per data type from a temporary folder, plus price CSV files and endpoints for licences and
 * error reports. The tests check what lands in the SQLite store and the latest update time kept
 * per type. Each record carries ModifiedUtc, and a later sync keeps only records newer than that
 * stored time. Serve overwrites a type's file, so the next sync sees the new content.
 */
using MileNia.Logic.Context;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.StrategyRules.OrderRules;
using MileNia.Logic.Engine.StrategyRules.SystemRules;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared;
using MileNia.Shared.Api;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.SQLite;
using WebService;

public sealed class RemoteDataSyncTests : IDisposable
{
    /// <summary>
    /// Two release notes for version 1.2.0, one day apart.
    /// </summary>
    private const string FirstNote = """{ "ModifiedUtc": "2026-12-01T10:00:00Z", "Version": "1.2.0", "Category": 1, "Description": "Faster backtests" }""";
    private const string SecondNote = """{ "ModifiedUtc": "2026-12-02T10:00:00Z", "Version": "1.2.0", "Category": 3, "Description": "Fixed empty exports" }""";
    /// <summary>
    /// A generic remote-data record, kept as an id and a data string.
    /// </summary>
    private const string Watcher = """{ "ModifiedUtc": "2026-12-06T10:00:00Z", "RemoteDataId": 7, "Data": "period=20" }""";

    private readonly string serviceData = Directory.CreateTempSubdirectory("milenia-service-").FullName;
    private readonly string dataPath = Directory.CreateTempSubdirectory("milenia-").FullName;
    private readonly RemoteDataServer server;
    private readonly ApplicationContext context;

    public RemoteDataSyncTests()
    {
        server = new RemoteDataServer(serviceData);
        // The context is created after the server because it is given the server's BaseAddress.
        context = ApplicationContext.Create(new PBEnvironment(server.BaseAddress, dataPath));
        context.Resolve<SqliteDataStore>().Open();
    }

    public void Dispose()
    {
        // The context is disposed before the server stops and the folders are deleted.
        context.Dispose();
        server.Dispose();
        Directory.Delete(serviceData, true);
        Directory.Delete(dataPath, true);
    }

    /// <summary>
    /// The file is named after the enum value plus ".json" and holds the records as one array; no
    /// records gives "[]".
    /// </summary>
    private void Serve(RemoteDataType type, params string[] records) => File.WriteAllText(Path.Combine(serviceData, $"{type}.json"), $"[{string.Join(",", records)}]");

    private Task SyncAsync() => context.Resolve<RemoteDataSynchronizer>().SynchronizeAsync(RemoteDataSources.CreateRemoteDataSources(context), CancellationToken.None);

    /// <summary>
    /// Descriptions of the stored notes for version 1.2.0.
    /// </summary>
    private IEnumerable<string> StoredNotes => context.Resolve<IEntityRepositories>().ReleaseNoteEntityRepository.All(new Version(1, 2, 0)).Select(note => note.Description);

    private DateTime LatestUpdate(RemoteDataType type) => context.Resolve<IApplicationSettings>().GetLatestRemoteDataUpdateUtc(type);

    [Fact]
    public async Task TypedAndGenericRecordsAreStoredAndReadBack()
    {
        Serve(RemoteDataType.ReleaseNotes, FirstNote, SecondNote);
        Serve(RemoteDataType.BollingerBandWatcher, Watcher);

        await SyncAsync();

        Assert.Equal(["Faster backtests", "Fixed empty exports"], StoredNotes);
        var remoteData = context.Resolve<IEntityRepositories>().RemoteDataEntityRepository;
        // The first case holds the stored record; the second case (IsT1) is what comes back for a
        // type never served.
        var watcher = remoteData.FirstOrDefault(RemoteDataType.BollingerBandWatcher).AsT0;
        Assert.Equal((7, "period=20"), (watcher.RemoteDataId, watcher.Data));
        Assert.True(remoteData.FirstOrDefault(RemoteDataType.StreamMaintenance).IsT1);
    }

    [Fact]
    public async Task OnlyRecordsNewerThanTheLastUpdateAreStored()
    {
        Serve(RemoteDataType.ReleaseNotes, FirstNote);
        await SyncAsync();
        // The note is deleted locally. The next sync does not bring it back, because its
        // ModifiedUtc is not newer than the stored latest update.
        context.Resolve<SqliteDataStore>().Delete("ReleaseNote", "1.2.0/Faster backtests");

        await SyncAsync();
        Assert.Empty(StoredNotes);

        // Both notes are served again, but only the one from 2 December is newer. It is stored,
        // and the latest update moves to its time.
        Serve(RemoteDataType.ReleaseNotes, FirstNote, SecondNote);
        await SyncAsync();
        Assert.Equal(["Fixed empty exports"], StoredNotes);
        Assert.Equal(new DateTime(2026, 12, 2, 10, 0, 0, DateTimeKind.Utc), LatestUpdate(RemoteDataType.ReleaseNotes));
    }

    [Fact]
    public async Task AFailedTypeKeepsItsTimeAndTheNextTypesGoOn()
    {
        // Invalid JSON for one type and an unreadable version for another. Both keep
        // DateTime.MinValue, while the watcher type is still synchronized.
        File.WriteAllText(Path.Combine(serviceData, $"{RemoteDataType.StreamMaintenance}.json"), "not json");
        Serve(RemoteDataType.ReleaseNotes, """{ "ModifiedUtc": "2026-12-01T10:00:00Z", "Version": "not a version" }""");
        Serve(RemoteDataType.BollingerBandWatcher, Watcher);

        await SyncAsync();

        Assert.Equal(DateTime.MinValue, LatestUpdate(RemoteDataType.StreamMaintenance));
        Assert.Equal(DateTime.MinValue, LatestUpdate(RemoteDataType.ReleaseNotes));
        Assert.Equal(new DateTime(2026, 12, 6, 10, 0, 0, DateTimeKind.Utc), LatestUpdate(RemoteDataType.BollingerBandWatcher));
        Assert.True(context.Resolve<IEntityRepositories>().RemoteDataEntityRepository.FirstOrDefault(RemoteDataType.BollingerBandWatcher).IsT0);
    }

    [Fact]
    public async Task RemoteInstrumentIdsAreMappedToLocalIds()
    {
        // Remote ids 501 and 502 become local ids 1 and 2.
        Serve(RemoteDataType.AvailableInstruments,
            """{ "ModifiedUtc": "2026-12-01T10:00:00Z", "RemoteInstrumentId": 501, "Symbol": "SPY" }""",
            """{ "ModifiedUtc": "2026-12-01T10:00:00Z", "RemoteInstrumentId": 502, "Symbol": "QQQ" }""");
        // The last-traded record sets the latest trading date of QQQ, local id 2.
        Serve(RemoteDataType.AvailableInstrumentsLastTraded, """{ "ModifiedUtc": "2026-12-17T22:00:00Z", "RemoteInstrumentId": 502, "RemoteLatestTradingDate": "2026-12-17T00:00:00Z" }""");
        // The portfolio refers to 502 and 999. Only 502 is known; it is stored as local id 2 and
        // 999 is dropped.
        Serve(RemoteDataType.Portfolios, """{ "ModifiedUtc": "2026-12-03T10:00:00Z", "Guid": "6f1c3a52-0d5e-4c5b-9a43-2f0e8d1b7c11", "Name": "Tech", "Instruments": [{ "RemoteInstrumentId": 502 }, { "RemoteInstrumentId": 999 }] }""");
        // InstrumentId 502 in the configuration is stored as local id 2.
        Serve(RemoteDataType.InstrumentHistoricDataConfigurations, """{ "ModifiedUtc": "2026-12-04T10:00:00Z", "InstrumentId": 502, "HistoricDataCategory": 1 }""");

        await SyncAsync();

        var store = context.Resolve<SqliteDataStore>();
        var instruments = store.All<InstrumentEntity>("Instrument");
        Assert.Equal([(1, "SPY"), (2, "QQQ")], instruments.Select(instrument => (instrument.InstrumentId, instrument.Symbol)));
        Assert.Equal(new DateTime(2026, 12, 17), instruments[1].RemoteLatestTradingDate.Date);
        Assert.Equal([2], store.All<PortfolioEntity>("Portfolio").Single().Instruments.Select(instrument => instrument.InstrumentId));
        Assert.Equal(2, store.All<InstrumentHistoricDataConfigurationEntity>("InstrumentHistoricDataConfiguration").Single().InstrumentId);
    }

    [Fact]
    public async Task ThePricesOfStoredStrategiesInstrumentsAreStoredAndOnlyNewerOnesArriveLater()
    {
        const string Portfolio = "6f1c3a52-0d5e-4c5b-9a43-2f0e8d1b7c11";
        Serve(RemoteDataType.AvailableInstruments,
            """{ "ModifiedUtc": "2026-12-01T10:00:00Z", "RemoteInstrumentId": 501, "Symbol": "SPY" }""",
            """{ "ModifiedUtc": "2026-12-01T10:00:00Z", "RemoteInstrumentId": 502, "Symbol": "QQQ" }""");
        Serve(RemoteDataType.Portfolios, $$"""{ "ModifiedUtc": "2026-12-03T10:00:00Z", "Guid": "{{Portfolio}}", "Instruments": [{ "RemoteInstrumentId": 502 }] }""");
        Directory.CreateDirectory(Path.Combine(serviceData, "prices"));
        var prices = Path.Combine(serviceData, "prices", "502.csv");
        // Prices for 502 come with a header line. The 501 file is never used, since no strategy's
        // portfolio holds SPY.
        File.WriteAllLines(prices, ["date,open,high,low,close,volume", "2026-12-14,500,510,495,505,1000", "2026-12-15,505,512,500,510,1200"]);
        File.WriteAllLines(Path.Combine(serviceData, "prices", "501.csv"), ["2026-12-14,600,610,595,605,1000"]);
        await SyncAsync();
        // A strategy on the portfolio, so that QQQ's prices are fetched.
        context.Resolve<IEntityRepositories>().StrategyEntityRepository.Save(new StrategyEntity
        {
            Name = "Tech", PortfolioGuids = [Guid.Parse(Portfolio)], SystemRule = StrategySystemRuleType.Rotational,
            OrderEntryRule = StrategyOrderRuleType.MarketOrder, OrderExitRule = StrategyOrderRuleType.MarketOrder,
        });
        // A lambda, so every call reads the repository afresh.
        var storedCloses = () => context.Resolve<IEntityRepositories>().HistoricEodDataEntityRepository.All(2).Select(price => (price.TradingDate, price.Close));

        await Program.SynchronizeStrategyInstrumentsAsync(context, CancellationToken.None);
        Assert.Equal([(new DateTime(2026, 12, 14), 505.0), (new DateTime(2026, 12, 15), 510.0)], storedCloses());
        Assert.Empty(context.Resolve<IEntityRepositories>().HistoricEodDataEntityRepository.All(1));

        // The 14 December row is deleted and a 16 December row appended. The next sync adds only
        // 16 December and does not restore the deleted day.
        context.Resolve<SqliteDataStore>().Delete("HistoricEodData", "2/2026-12-14");
        File.AppendAllLines(prices, ["2026-12-16,510,520,508,518,900"]);
        await Program.SynchronizeStrategyInstrumentsAsync(context, CancellationToken.None);
        Assert.Equal([(new DateTime(2026, 12, 15), 510.0), (new DateTime(2026, 12, 16), 518.0)], storedCloses());

        // The licence refresh against this server ends as invalid and server-rejected.
        await context.Resolve<ILicenseService>().RefreshLicenseAsync();
        Assert.Equal((false, LicenseValidationStatus.ServerRejected), (context.Resolve<ILicenseService>().License.IsValid, context.Resolve<ILicenseService>().License.ValidationResult));
    }

    [Fact]
    public async Task AnErrorReportSentToTheWebServiceIsKeptThere()
    {
        // Sending succeeds. The report, with the contact address, is kept in the server's
        // exceptionreports folder and no local file is written.
        Assert.True(await context.Resolve<IExceptionReportingService>().SendExceptionToWebServiceAsync(new InvalidOperationException("Result builder failed"), "me@example.com"));

        var report = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(serviceData, "exceptionreports"))));
        Assert.Contains("Result builder failed", report);
        Assert.Contains("me@example.com", report);
        Assert.Empty(Directory.GetFiles(dataPath, "ExceptionReport-*"));
    }
}
