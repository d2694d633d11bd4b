using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;
using OneOf;

namespace MileNia.Logic.DataAccess.Repositories;

/// <summary>
/// Makes the strategies of the local store, with their portfolios and benchmark; keeps the licensed
/// strategies the web service sends, one per Guid.
/// </summary>
internal sealed class StrategyRepository : IStrategyRepository
{
    private const string Table = "LicensedStrategy";

    private readonly SqliteDataStore store;
    private readonly IStrategyRepository2 strategyEntityRepository;
    private readonly IPortfolioRepository portfolioRepository;
    private readonly IInstrumentService instrumentService;

    internal StrategyRepository(SqliteDataStore store, IStrategyRepository2 strategyEntityRepository, IPortfolioRepository portfolioRepository, IInstrumentService instrumentService)
    {
        this.store = store;
        this.strategyEntityRepository = strategyEntityRepository;
        this.portfolioRepository = portfolioRepository;
        this.instrumentService = instrumentService;
    }

    public Task UpdateRepositoryAsync(IReadOnlyList<SerializedLicensedStrategyEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.Guid);

    public void Initialize() => throw new NotSupportedException();

    public IEnumerable<IStrategy> GetStrategies() => strategyEntityRepository.All().Select(CreateStrategy).ToList();

    public IEnumerable<T> GetStrategies<T>() where T : IStrategy => GetStrategies().OfType<T>();

    public OneOf<IStrategy, OneOf.Types.NotFound> GetStrategy(int strategyId) => strategyEntityRepository.SingleOrDefault(strategyId).MapT0(CreateStrategy);

    public Task SerializeStrategyToFileAsync(IStrategy strategy, string filePath) => throw new NotSupportedException();

    public IReadOnlyList<IStrategy> DeserializeStrategiesFromFile(string filePath, IFolder<IStrategy> targetFolder) => throw new NotSupportedException();

    public IStrategy CreateStrategy(string name, StrategyType strategyType, IFolder<IStrategy> targetFolder, bool useDefaultMetaMLSettings, FolderEditPermission permission = FolderEditPermission.User) => throw new NotSupportedException();

    public StrategyCopyResult CopyStrategy(IStrategy strategy, string? copyName = null) => throw new NotSupportedException();

    public void BulkDelete(IReadOnlyCollection<IStrategy> strategiesToDelete) => throw new NotSupportedException();

    public Task DeleteStrategyAsync(IStrategy strategy) => throw new NotSupportedException();

    public Task ResetStrategyAsync(IStrategy strategy) => throw new NotSupportedException();

    public IEnumerable<IStrategy> GetParentStrategies(IStrategy strategy) => throw new NotSupportedException();

    public Task ProcessSerializedLicensedStrategiesAsync() => throw new NotSupportedException();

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
