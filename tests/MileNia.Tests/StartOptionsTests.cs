/*
 * Tests start-up steps of Program on a TestStore: opening the local store with the integrity
 * check, and importing portfolio (.cabx) and strategy (.abtx) files named on the command line.
 * Results are read from the repositories, the folders, the log text and ExceptionReport-* files.
 */
using MileNia.Logic.DataAccess.Repositories;
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;
using Newtonsoft.Json.Linq;
using static TestStore;

public sealed class StartOptionsTests : IDisposable
{
    private readonly TestStore store = new();

    public void Dispose() => store.Dispose();

    private string FilePath(string name) => Path.Combine(store.DataPath, name);

    /// <summary>
    /// The arguments go through CommandLineOptions, which picks the files by extension.
    /// </summary>
    private Task ImportAsync(params string[] args) => Program.ImportAsync(store.Context, new CommandLineOptions(args));

    [Fact]
    public async Task DashDLogsTheIntegrityCheckAndAStoreThatIsNoDatabaseIsReportedAndEndsTheStart()
    {
        // True asks for the integrity check, and its result is logged.
        Assert.True(await Program.OpenLocalStoreAsync(store.Context, true));
        Assert.Contains("Integrity check of the local store: ok", store.LogText);

        // Overwriting the database file with text makes the next open fail. It returns false and
        // writes an exception report.
        File.WriteAllText(FilePath(SqliteDataStore.FileName), "This is not a database, but it is long enough to look like one's header.");

        Assert.False(await Program.OpenLocalStoreAsync(store.Context, true));
        Assert.Contains("file is not a database", File.ReadAllText(Assert.Single(Directory.GetFiles(store.DataPath, "ExceptionReport-*"))));
    }

    [Fact]
    public async Task APortfolioFileIsImportedUnderANewGuidAndFreeNameWithoutInstrumentsNotInTheStore()
    {
        // AAA and ZZZ become local ids 1 and 2, which the portfolio refers to below.
        store.StoreInstrument("AAA");
        store.StoreInstrument("ZZZ");
        var portfolios = store.Context.Resolve<IPortfolioRepository>();
        var original = new PortfolioEntity
        {
            Guid = Guid.NewGuid(),
            Name = "Tech",
            Instruments = [new() { InstrumentId = 1, DateAdded = new DateTime(2020, 1, 2) }, new() { InstrumentId = 2, DateAdded = new DateTime(2021, 3, 4), DateRemoved = new DateTime(2022, 5, 6) }],
        };
        await portfolios.UpdateRepositoryAsync([original]);
        // The portfolio is written to the file while ZZZ still exists, then ZZZ is deleted, so the
        // import finds it missing.
        await portfolios.SerializePortfoliosToFileAsync([portfolios.GetPortfolio(original.Guid).AsT0], FilePath("tech.cabx"));
        store.Context.Resolve<SqliteDataStore>().Delete("Instrument", 2);

        // The "-d" among the arguments does not prevent the import.
        await ImportAsync("-d", FilePath("tech.cabx"));

        var imported = portfolios.GetPortfolios().Single(portfolio => portfolio.Guid != original.Guid);
        // "Tech" is taken by the original, so the import gets the suffix " (2)".
        Assert.Equal("Tech (2)", imported.InternalEntity.Name);
        // Only AAA remains, with its DateAdded. DateRemoved reads as DateTime.MaxValue because
        // none was set.
        Assert.Equal([("AAA", new DateTime(2020, 1, 2), DateTime.MaxValue)], imported.PortfolioInstruments.Select(instrument => (instrument.Instrument.Symbol, instrument.DateAdded, instrument.DateRemoved)));
        Assert.True(store.Context.Resolve<IFolder<IPortfolio>>().Contains(imported));
        Assert.Contains("Instrument ZZZ of portfolio Tech (2) is not in the local store", store.LogText);
    }

    [Fact]
    public async Task AStrategyFileIsImportedUnderANewIdWithItsRulesParametersPortfoliosAndBenchmark()
    {
        store.StoreInstrument("AAA");
        store.StoreInstrument("BBB");
        // Two slots, a ranking rule with weight 2.5, an entry average over 4 days and an exit
        // average over 5.
        var original = store.StoreStrategy(2, [GainSinceLowestClose(3, 2.5)], [SimpleMovingAverage(4)], [SimpleMovingAverage(5)]);
        // Benchmark BBB and a user-defined start date, saved so the file carries them.
        original.InternalEntity.BenchmarkInstrumentId = 2;
        original.InternalEntity.DateFromDefinitionType = DateDefinitionType.UserDefined;
        original.InternalEntity.DateFromUserDefined = new DateTime(2024, 1, 2);
        store.Repositories.StrategyEntityRepository.Save(original.InternalEntity);
        var strategies = store.Context.Resolve<IStrategyRepository>();
        await strategies.SerializeStrategyToFileAsync(strategies.GetStrategy(original.StrategyId).AsT0, FilePath("rotation.abtx"));

        await ImportAsync(FilePath("rotation.abtx"));

        // The import gets the next id, one above the original.
        var imported = (IStrategyBasic)strategies.GetStrategy(original.StrategyId + 1).AsT0;
        // Compares both entities as JSON with StrategyId removed, so every other field must match.
        // On failure the imported JSON is the message.
        var withoutId = (StrategyEntity entity) => { var record = JObject.FromObject(entity); record.Remove(nameof(StrategyEntity.StrategyId)); return record; };
        Assert.True(JToken.DeepEquals(withoutId(original.InternalEntity), withoutId(imported.InternalEntity)), withoutId(imported.InternalEntity).ToString());
        Assert.Equal(("BBB", 5), (imported.BenchmarkInstrument.Symbol, imported.PositionExitFilterRules.Single().Period));
        Assert.True(store.Context.Resolve<IFolder<IStrategy>>().Contains(imported));
    }

    [Fact]
    public async Task AMissingOrMalformedFileIsLoggedAsAnImportFailureAndTheStartGoesOn()
    {
        File.WriteAllText(FilePath("notes.abtx"), "These are notes, not strategies.");

        // A missing portfolio file and a malformed strategy file are both only logged, and the
        // call completes without throwing.
        await ImportAsync(FilePath("missing.cabx"), FilePath("notes.abtx"));

        Assert.Contains($"Could not import portfolios from {FilePath("missing.cabx")}", store.LogText);
        Assert.Contains($"Could not import strategies from {FilePath("notes.abtx")}", store.LogText);
    }
}
