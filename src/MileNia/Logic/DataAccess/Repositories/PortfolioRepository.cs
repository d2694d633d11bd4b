/*
 * Stores portfolios as PortfolioEntity rows in the Portfolio table, keyed by Guid, and turns them
 * into IPortfolio objects whose instruments are resolved through the instrument service by local
 * id. Portfolios also travel as indented JSON files. SerializePortfolios writes instruments by
 * symbol, not by id, and AddNewPortfoliosFromFile reads that shape back, choosing a free name,
 * matching each symbol against locally stored instruments, saving the row and adding the portfolio
 * to a folder. Remote batches are saved as they come. Many members throw NotSupportedException,
 * and Dispose releases nothing.
 */
using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;
using Newtonsoft.Json;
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
    private readonly IAppLogger logger;
    /// <summary>
    /// Created in the constructor with this repository as its argument; AddNewPortfoliosFromFile
    /// uses it to test candidate names.
    /// </summary>
    private readonly IPortfolioValidator portfolioValidator;

    internal PortfolioRepository(SqliteDataStore store, IInstrumentService instrumentService, IAppLogger logger)
    {
        this.store = store;
        this.instrumentService = instrumentService;
        this.logger = logger;
        portfolioValidator = new PortfolioValidator(this);
    }

    /// <summary>
    /// Each remote entity is keyed by its Guid.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<PortfolioEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.Guid);

    public void Initialize() => throw new NotSupportedException();

    /// <summary>
    /// Each portfolio with its name, its type and its instruments by symbol, with their dates.
    /// </summary>
    public string SerializePortfolios(List<IPortfolio> portfolios)
        => JsonConvert.SerializeObject(portfolios.Select(portfolio => new PortfolioFileRecord(portfolio.InternalEntity.Name, portfolio.PortfolioType, portfolio.PortfolioInstruments
            .Select(portfolioInstrument => new PortfolioFileInstrument(portfolioInstrument.Instrument.Symbol, portfolioInstrument.DateAdded, portfolioInstrument.InternalEntity.DateRemoved)).ToList())), Formatting.Indented);

    /// <summary>
    /// File.WriteAllTextAsync creates the file or overwrites it.
    /// </summary>
    public Task SerializePortfoliosToFileAsync(List<IPortfolio> portfolios, string filePath) => File.WriteAllTextAsync(filePath, SerializePortfolios(portfolios));

    public IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<Guid> portfolioGuids) => throw new NotSupportedException();

    public IEnumerable<PortfolioEntity> IdentifyPortfolios(IEnumerable<PortfolioEntity> portfolioEntities) => throw new NotSupportedException();

    /// <summary>
    /// NotFound when no row has the Guid; otherwise the entity goes through CreatePortfolio.
    /// </summary>
    public OneOf<IPortfolio, NotFound> GetPortfolio(Guid portfolioGuid) => store.Find<PortfolioEntity>(Table, portfolioGuid).MapT0(CreatePortfolio);

    public IEnumerable<IPortfolio> GetPortfolios(IEnumerable<PortfolioEntity> portfolioEntities) => throw new NotSupportedException();

    /// <summary>
    /// ToList builds every portfolio now, looking up each instrument once.
    /// </summary>
    public IEnumerable<IPortfolio> GetPortfolios() => store.All<PortfolioEntity>(Table).Select(CreatePortfolio).ToList();

    public IEnumerable<IPortfolio> GetManagedPortfolios() => throw new NotSupportedException();

    /// <summary>
    /// Reads portfolios as SerializePortfolios writes them and stores each under a new Guid and,
    /// where its name is taken, the name with the first free number after it. Instruments that
    /// are not in the local store are left out.
    /// </summary>
    public IReadOnlyList<IPortfolio> AddNewPortfoliosFromFile(string filePath, IFolder<IPortfolio> targetFolder)
    {
        var portfolios = new List<IPortfolio>();
        // A file holding JSON null gives a JsonSerializationException naming the path; malformed
        // JSON throws from Newtonsoft itself, and an empty array imports nothing.
        foreach (var record in JsonConvert.DeserializeObject<List<PortfolioFileRecord>>(File.ReadAllText(filePath)) ?? throw new JsonSerializationException($"{filePath} holds no portfolios."))
        {
            // The first candidate is the bare name, then "Name (2)", "Name (3)" and so on, taking
            // the first for which the validator returns no messages; if "Growth" and "Growth (2)"
            // are rejected, the import is named "Growth (3)".
            var name = Enumerable.Range(1, int.MaxValue).Select(number => number == 1 ? record.Name : $"{record.Name} ({number})")
                .First(candidate => portfolioValidator.ValidatePortfolioName(candidate).Length == 0);
            // A new Guid means an import never overwrites a stored portfolio, even one with the
            // same name.
            var entity = new PortfolioEntity { Guid = Guid.NewGuid(), Name = name, PortfolioType = record.PortfolioType };
            // A record without an instruments list imports as an empty portfolio.
            foreach (var instrument in record.Instruments ?? [])
            {
                // IdentifyInstrument takes the first stored instrument with the symbol; fees are
                // not requested.
                instrumentService.IdentifyInstrument(instrument.Symbol, false).Switch(
                    found => entity.Instruments.Add(new PortfolioInstrumentEntity
                    {
                        RemoteInstrumentId = found.RemoteInstrumentId ?? 0,
                        InstrumentId = found.LocalInstrumentId,
                        DateAdded = instrument.DateAdded,
                        DateRemoved = instrument.DateRemoved,
                    }),
                    _ => logger.Warn("Instrument {0} of portfolio {1} is not in the local store and is left out", instrument.Symbol, name));
            }

            // Blocks until the row is saved; if saving throws, the portfolio is neither added to
            // the folder nor returned, while records saved earlier stay stored.
            store.SaveAllAsync(Table, [entity], saved => saved.Guid).GetAwaiter().GetResult();
            var portfolio = CreatePortfolio(entity);
            // Imported portfolios are always given user edit permission.
            targetFolder.Add(portfolio, FolderEditPermission.User);
            portfolios.Add(portfolio);
        }

        // Returned in the order of the file's records.
        return portfolios;
    }

    public IPortfolio CreatePortfolio(string name, IFolder<IPortfolio> targetFolder, FolderEditPermission permission = FolderEditPermission.User) => throw new NotSupportedException();

    public IPortfolio GetOrAddSingleInstrumentPortfolio(IInstrument instrument, IFolder<IPortfolio> targetFolder = null) => throw new NotSupportedException();

    public void DeletePortfolio(IPortfolio portfolio) => throw new NotSupportedException();

    public void MergePortfolios(IPortfolio targetPortfolio, IEnumerable<IPortfolio> portfoliosToMerge) => throw new NotSupportedException();

    public IPortfolio CopyPortfolio(IPortfolio portfolio) => throw new NotSupportedException();

    public int GetInvalidUserManagedPortfolioCount() => throw new NotSupportedException();

    public void Dispose()
    {
    }

    /// <summary>
    /// The portfolio holds those of its instruments that are in the local store.
    /// </summary>
    private IPortfolio CreatePortfolio(PortfolioEntity entity) => new Portfolio(entity, entity.Instruments
        .SelectMany(portfolioInstrument => instrumentService.GetLocalInstrument(portfolioInstrument.InstrumentId).Match(
            instrument => [new PortfolioInstrument(portfolioInstrument, instrument)], _ => Array.Empty<IPortfolioInstrument>()))
        .ToList());

    /// <summary>
    /// The JSON shape of one portfolio; property names become the keys, and with default settings
    /// Newtonsoft writes PortfolioType as its number.
    /// </summary>
    private sealed record PortfolioFileRecord(string Name, PortfolioType PortfolioType, List<PortfolioFileInstrument> Instruments);

    /// <summary>
    /// DateRemoved may be null in the file and is copied to the entity as it is.
    /// </summary>
    private sealed record PortfolioFileInstrument(string Symbol, DateTime DateAdded, DateTime? DateRemoved);
}
