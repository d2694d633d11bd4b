using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Serialization;
using MileNia.Shared.Api.Domain;
using OneOf;
using OneOf.Types;

/// <summary>
/// Keeps the instruments of the instrument repository up to date with the web service's.
/// </summary>
internal sealed class InstrumentService : IInstrumentService
{
    private readonly IInstrumentRepository instrumentRepository;

    internal InstrumentService(IInstrumentRepository instrumentRepository)
    {
        this.instrumentRepository = instrumentRepository;
    }

    /// <summary>
    /// Each instrument replaces the stored one with its remote id, keeping that one's local id.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<InstrumentEntity> remoteUpdates)
    {
        foreach (var entity in remoteUpdates)
        {
            entity.InstrumentId = FindLocalInstrumentId(entity.RemoteInstrumentId);
            instrumentRepository.Save(entity);
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Moves the latest trading date of each stored instrument named; others are left out.
    /// </summary>
    public Task UpdateRepositoryAsync(IReadOnlyList<AvailableInstrumentsLastTraded> remoteUpdates)
    {
        foreach (var lastTraded in remoteUpdates)
        {
            instrumentRepository.SingleOrDefaultByRemoteInstrumentId(lastTraded.RemoteInstrumentId).Switch(
                entity =>
                {
                    entity.RemoteLatestTradingDate = lastTraded.RemoteLatestTradingDate;
                    instrumentRepository.Save(entity);
                },
                _ => { });
        }

        return Task.CompletedTask;
    }

    public void Initialize() => throw new NotSupportedException();

    public IPreloadedInstruments PreloadInstruments(IEnumerable<int> instrumentRemoteInstrumentIds, IEnumerable<string> simplifiedInstrumentNames) => throw new NotSupportedException();

    public void DeleteInstruments(IEnumerable<IInstrument> instruments) => throw new NotSupportedException();

    /// <summary>
    /// The first stored instrument with the symbol.
    /// </summary>
    public OneOf<IInstrument, NotFound> IdentifyInstrument(string code, bool includeFees)
        => instrumentRepository.All(code).Select(entity => (OneOf<IInstrument, NotFound>)new Instrument(entity)).DefaultIfEmpty(new NotFound()).First();

    public OneOf<IInstrument, NotFound> FindMatchingInstrument(string simplifiedInstrumentName, string sessionSymbolCode) => throw new NotSupportedException();

    public OneOf<IInstrument, NotFound> GetLocalInstrument(int localInstrumentId) => instrumentRepository.SingleOrDefault(localInstrumentId).MapT0(entity => (IInstrument)new Instrument(entity));

    public OneOf<IInstrument, NotFound> GetRemoteInstrument(int? remoteInstrumentId) => throw new NotSupportedException();

    public OneOf<IInstrument, NotFound> GetInstrument(InstrumentEntity entity) => throw new NotSupportedException();

    public IReadOnlyList<IInstrument> SearchInstruments(string symbol) => throw new NotSupportedException();

    public IEnumerable<IInstrument> GetPortfolioInstruments(Guid localPortfolioId) => throw new NotSupportedException();

    /// <summary>
    /// 0, the id of no instrument, when no stored instrument has the remote id.
    /// </summary>
    public int FindLocalInstrumentId(int remoteInstrumentId) => FindLocalInstrumentId((int?)remoteInstrumentId);

    private int FindLocalInstrumentId(int? remoteInstrumentId)
        => instrumentRepository.SingleOrDefaultByRemoteInstrumentId(remoteInstrumentId).Match(entity => entity.InstrumentId, _ => 0);
}
