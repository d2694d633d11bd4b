using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;
using OneOf;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.DataAccess.Repositories;

/// <summary>
/// Keeps the portfolios in the local store, one per Guid.
/// </summary>
internal sealed class PortfolioRepository : IPortfolioRepository
{
    private const string Table = "Portfolio";

    private readonly SqliteDataStore store;
    private readonly IInstrumentService instrumentService;

    internal PortfolioRepository(SqliteDataStore store, IInstrumentService instrumentService)
    {
        this.store = store;
        this.instrumentService = instrumentService;
    }

    public Task UpdateRepositoryAsync(IReadOnlyList<PortfolioEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.Guid);

    public void Initialize() => throw new NotSupportedException();

    public string SerializePortfolios(List<IPortfolio> portfolios) => throw new NotSupportedException();

    public Task SerializePortfoliosToFileAsync(List<IPortfolio> portfolios, string filePath) => throw new NotSupportedException();

    public IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<Guid> portfolioGuids) => throw new NotSupportedException();

    public IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<PortfolioEntity> portfolioEntities) => throw new NotSupportedException();

    /// <summary>
    /// The portfolio holds those of its instruments that are in the local store.
    /// </summary>
    public OneOf<IPortfolio, NotFound> GetPortfolio(Guid portfolioGuid)
        => store.Find<PortfolioEntity>(Table, portfolioGuid).MapT0(entity => (IPortfolio)new Portfolio(entity, entity.Instruments
            .SelectMany(portfolioInstrument => instrumentService.GetLocalInstrument(portfolioInstrument.InstrumentId).Match(
                instrument => [new PortfolioInstrument(portfolioInstrument, instrument)], _ => Array.Empty<IPortfolioInstrument>()))
            .ToList()));

    public IEnumerable<IPortfolio> GetPortfolios(IEnumerable<PortfolioEntity> portfolioEntities) => throw new NotSupportedException();

    public IEnumerable<IPortfolio> GetPortfolios() => throw new NotSupportedException();

    public IEnumerable<IPortfolio> GetManagedPortfolios() => throw new NotSupportedException();

    public IReadOnlyList<IPortfolio> AddNewPortfoliosFromFile(string filePath, IFolder<IPortfolio> targetFolder) => throw new NotSupportedException();

    public IPortfolio CreatePortfolio(string name, IFolder<IPortfolio> targetFolder, FolderEditPermission permission = FolderEditPermission.User) => throw new NotSupportedException();

    public IPortfolio GetOrAddSingleInstrumentPortfolio(IInstrument instrument, IFolder<IPortfolio> targetFolder = null) => throw new NotSupportedException();

    public void DeletePortfolio(IPortfolio portfolio) => throw new NotSupportedException();

    public void MergePortfolios(IPortfolio targetPortfolio, IEnumerable<IPortfolio> portfoliosToMerge) => throw new NotSupportedException();

    public IPortfolio CopyPortfolio(IPortfolio portfolio) => throw new NotSupportedException();

    public int GetInvalidUserManagedPortfolioCount() => throw new NotSupportedException();

    public void Dispose()
    {
    }
}
