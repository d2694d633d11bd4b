/*
 * Stores instrument entities in the Instrument table, keyed by local InstrumentId. It supports
 * lookup by id, by remote id and by symbol, and a save that assigns an id to new entities. All
 * other methods throw NotSupportedException. AllowWrites is a plain property that Save does not
 * read.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Services.Instrument;
using MileNia.Shared.SQLite;
using OneOf;
using OneOf.Types;

/// <summary>
/// Instruments in the local store, one per local id.
/// </summary>
internal sealed class InstrumentRepository : IInstrumentRepository
{
    private const string Table = "Instrument";

    private readonly SqliteDataStore store;

    internal InstrumentRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public bool AllowWrites { get; set; }

    public void Initialize() => throw new NotSupportedException();

    public IReadOnlyList<InstrumentEntity> AllRemote(IEnumerable<int?> remoteInstrumentIds) => throw new NotSupportedException();

    /// <summary>
    /// Matches the Symbol column and returns every instrument stored with that symbol.
    /// </summary>
    public IEnumerable<InstrumentEntity> All(string symbol) => store.AllBy<InstrumentEntity>(Table, nameof(InstrumentEntity.Symbol), symbol);

    public IEnumerable<InstrumentEntity> AllPortfolioInstruments() => throw new NotSupportedException();

    public IEnumerable<InstrumentEntity> AllUnidentifiedSymbols() => throw new NotSupportedException();

    public OneOf<InstrumentEntity, NotFound> SingleOrDefault(int id) => store.Find<InstrumentEntity>(Table, id);

    /// <summary>
    /// A null remote id returns NotFound without querying the store.
    /// </summary>
    public OneOf<InstrumentEntity, NotFound> SingleOrDefaultByRemoteInstrumentId(int? remoteInstrumentId)
        => remoteInstrumentId is { } remoteId ? store.FindBy<InstrumentEntity>(Table, nameof(InstrumentEntity.RemoteInstrumentId), remoteId) : new NotFound();

    public IReadOnlyList<InstrumentSearchResult> Search(string searchQuery, ushort page = 1, ushort pageSize = 10) => throw new NotSupportedException();

    /// <summary>
    /// An entity without a local id is given the next free one.
    /// </summary>
    public void Save(InstrumentEntity entity)
    {
        // An id of zero marks an entity that has not been given a local id yet.
        if (entity.InstrumentId == 0)
        {
            // The new id is the table's highest key plus one; with ids 1, 2 and 7 stored, the new
            // id is 8. The entity is changed in place, so the caller sees the id too.
            entity.InstrumentId = store.MaxIntegerKey(Table) + 1;
        }

        // Blocks until the save finishes; an entity whose id is already stored replaces that
        // record.
        store.SaveAllAsync(Table, [entity], stored => stored.InstrumentId).GetAwaiter().GetResult();
    }

    public void BulkDelete(IReadOnlyList<int> identifiers) => throw new NotSupportedException();

    public void Delete(int id) => throw new NotSupportedException();

    public InstrumentEntity GetNewOrExistingStrategyInstrument(int simplifiedChecksum) => throw new NotSupportedException();
}
