/*
 * Turns stored strategy entities into strategy objects, and moves strategies into and out of JSON
 * files. Every strategy it returns, whether read from the store or imported, is built by the
 * private CreateStrategy. That method looks up each portfolio Guid through the portfolio
 * repository and the benchmark id through the instrument service. Export and import are inverses:
 * export swaps local ids for portfolio names and a benchmark symbol, and import resolves those
 * back against what the local store holds. Licensed strategies from remote updates go straight
 * into one SQLite table with no conversion.
 */
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;
using Newtonsoft.Json.Linq;
using OneOf;

namespace MileNia.Logic.DataAccess.Repositories;

/// <summary>
/// Makes the strategies of the local store, with their portfolios and benchmark; keeps the licensed
/// strategies the web service sends, one per Guid.
/// </summary>
internal sealed class StrategyRepository : IStrategyRepository
{
    /// <summary>
    /// The SQLite table that UpdateRepositoryAsync writes licensed strategies into.
    /// </summary>
    private const string Table = "LicensedStrategy";
    /// <summary>
    /// The export writes these two JSON property names and the import reads them, so both sides
    /// must use the same names.
    /// </summary>
    private const string PortfoliosProperty = "Portfolios";
    private const string BenchmarkProperty = "Benchmark";

    private readonly SqliteDataStore store;
    private readonly IStrategyEntityRepository strategyEntityRepository;
    private readonly IPortfolioRepository portfolioRepository;
    private readonly IInstrumentService instrumentService;
    private readonly IAppLogger logger;

    internal StrategyRepository(SqliteDataStore store, IStrategyEntityRepository strategyEntityRepository, IPortfolioRepository portfolioRepository, IInstrumentService instrumentService, IAppLogger logger)
    {
        this.store = store;
        this.strategyEntityRepository = strategyEntityRepository;
        this.portfolioRepository = portfolioRepository;
        this.instrumentService = instrumentService;
        this.logger = logger;
    }

    /// <summary>
    /// The key selector hands each entity's Guid to the store as its key in the table.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<SerializedLicensedStrategyEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.Guid);

    public void Initialize() => throw new NotSupportedException();

    /// <summary>
    /// ToList builds every strategy at once, so the portfolio and instrument lookups run once per
    /// call and not on each enumeration.
    /// </summary>
    public IEnumerable<IStrategy> GetStrategies() => strategyEntityRepository.All().Select(CreateStrategy).ToList();

    /// <summary>
    /// Filters by runtime type. CreateStrategy always makes a StrategyBasic, so only a T that
    /// StrategyBasic implements yields any results.
    /// </summary>
    public IEnumerable<T> GetStrategies<T>() where T : IStrategy => GetStrategies().OfType<T>();

    /// <summary>
    /// MapT0 converts only the found case; a NotFound result passes through as it is.
    /// </summary>
    public OneOf<IStrategy, OneOf.Types.NotFound> GetStrategy(int strategyId) => strategyEntityRepository.SingleOrDefault(strategyId).MapT0(CreateStrategy);

    /// <summary>
    /// Writes a JSON array holding the strategy as it is stored, but with its portfolios by name
    /// and its benchmark by symbol in place of their ids.
    /// </summary>
    public Task SerializeStrategyToFileAsync(IStrategy strategy, string filePath)
    {
        // Json.NET serializes every public property of the stored entity with default settings.
        var record = JObject.FromObject(strategy.InternalEntity);
        // The three ids are removed because they only mean something in this store; the importer
        // rebuilds them from the names and the symbol.
        record.Remove(nameof(StrategyEntity.StrategyId));
        record.Remove(nameof(StrategyEntity.PortfolioGuids));
        record.Remove(nameof(StrategyEntity.BenchmarkInstrumentId));
        // The explicit cast throws InvalidCastException for a strategy that is not an
        // IStrategyBasic. Only the names are written, so on import a name is matched against the
        // portfolios stored there.
        record[PortfoliosProperty] = new JArray(((IStrategyBasic)strategy).Portfolios.Select(portfolio => portfolio.InternalEntity.Name));
        record[BenchmarkProperty] = strategy.BenchmarkInstrument.Symbol;
        // Wrapped in a one-element array so the file has the array shape that
        // DeserializeStrategiesFromFile reads, which can hold several strategies.
        return File.WriteAllTextAsync(filePath, new JArray(record).ToString());
    }

    /// <summary>
    /// Reads strategies as SerializeStrategyToFileAsync writes them and stores each under a new
    /// id. Portfolios and a benchmark that are not in the local store are left out.
    /// </summary>
    public IReadOnlyList<IStrategy> DeserializeStrategiesFromFile(string filePath, IFolder<IStrategy> targetFolder)
    {
        // The stored portfolios are loaded once, before the loop, so each name lookup scans this
        // list instead of querying per name.
        var storedPortfolios = portfolioRepository.GetPortfolios().ToList();
        var strategies = new List<IStrategy>();
        // JArray.Parse throws when the root is not an array, and Cast throws InvalidCastException
        // when an item is not an object.
        foreach (var record in JArray.Parse(File.ReadAllText(filePath)).Cast<JObject>())
        {
            var entity = record.ToObject<StrategyEntity>()!;
            // The id is set explicitly so no id value travels in from the file before Save.
            entity.StrategyId = 0;
            // The list starts empty and gains only the portfolios found by name; when the
            // Portfolios property is missing, the strategy gets no portfolios.
            entity.PortfolioGuids = [];
            foreach (var name in record[PortfoliosProperty]?.Values<string>() ?? [])
            {
                // The first stored portfolio with the name wins. For example, with names A and B
                // in the file and only A stored, PortfolioGuids ends as A's Guid alone and one
                // warning is logged for B.
                var portfolio = storedPortfolios.FirstOrDefault(stored => stored.InternalEntity.Name == name);
                if (portfolio == null)
                {
                    logger.Warn("Portfolio {0} of strategy {1} is not in the local store and is left out", name, entity.Name);
                    continue;
                }

                entity.PortfolioGuids.Add(portfolio.Guid);
            }

            // A missing or null Benchmark becomes an empty string, which later gives id 0 without
            // a warning.
            var benchmark = record.Value<string>(BenchmarkProperty) ?? string.Empty;
            // Any failure to identify the symbol maps to id 0; CreateStrategy then fails to find
            // instrument 0 locally and falls back to NullInstrument.
            entity.BenchmarkInstrumentId = instrumentService.IdentifyInstrument(benchmark, false).Match(instrument => instrument.LocalInstrumentId, _ => 0);
            // Warns only when a symbol was given but not found.
            if (entity.BenchmarkInstrumentId == 0 && benchmark.Length > 0)
            {
                logger.Warn("Benchmark {0} of strategy {1} is not in the local store and is left out", benchmark, entity.Name);
            }

            var strategy = CreateStrategy(entity);
            strategyEntityRepository.Save(entity);
            // The strategy goes into the target folder with user permission only after its entity
            // has been saved.
            targetFolder.Add(strategy, FolderEditPermission.User);
            strategies.Add(strategy);
        }

        // The strategies come back in file order; an empty array saves nothing and returns an
        // empty list.
        return strategies;
    }

    public IStrategy CreateStrategy(string name, StrategyType strategyType, IFolder<IStrategy> targetFolder, bool useDefaultMetaMLSettings, FolderEditPermission permission = FolderEditPermission.User) => throw new NotSupportedException();

    public StrategyCopyResult CopyStrategy(IStrategy strategy, string? copyName = null) => throw new NotSupportedException();

    public void BulkDelete(IReadOnlyCollection<IStrategy> strategiesToDelete) => throw new NotSupportedException();

    public Task DeleteStrategyAsync(IStrategy strategy) => throw new NotSupportedException();

    public Task ResetStrategyAsync(IStrategy strategy) => throw new NotSupportedException();

    public IEnumerable<IStrategy> GetParentStrategies(IStrategy strategy) => throw new NotSupportedException();

    public Task ProcessSerializedLicensedStrategiesAsync() => throw new NotSupportedException();

    /// <summary>
    /// Releases nothing; the store and the repositories passed to the constructor are not disposed
    /// here.
    /// </summary>
    public void Dispose()
    {
    }

    /// <summary>
    /// Portfolios that are not in the local store are left out; without a stored benchmark the
    /// strategy has NullInstrument.
    /// </summary>
    private IStrategy CreateStrategy(StrategyEntity entity) => new StrategyBasic(
        entity,
        entity.PortfolioGuids.SelectMany(guid => portfolioRepository.GetPortfolio(guid).Match(portfolio => [portfolio], _ => Array.Empty<IPortfolio>())).ToList(),
        instrumentService.GetLocalInstrument(entity.BenchmarkInstrumentId).Match(instrument => instrument, _ => NullInstrument.Default));
}
