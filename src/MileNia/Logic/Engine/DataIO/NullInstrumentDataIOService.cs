/*
 * Answers instrument lookups with nothing: every lookup yields NotFound, portfolio instruments
 * come back empty, and loading default search instruments does nothing. Only preloading throws
 * NotSupportedException. The single shared instance is reached through Default.
 */
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Serialization;
using OneOf;
using NotFound = OneOf.Types.NotFound;

namespace MileNia.Logic.Engine.DataIO;

internal sealed class NullInstrumentDataIOService : IInstrumentDataIOService
{
    /// <summary>
    /// Private, so Default stays the only instance.
    /// </summary>
    private NullInstrumentDataIOService()
    {
    }

    internal static NullInstrumentDataIOService Default { get; } = new();

    public IPreloadedInstruments PreloadInstruments(IEnumerable<int> remoteInstrumentIds, IEnumerable<string> uniqueSymbols) => throw new NotSupportedException();

    public void LoadDefaultSearchInstruments(IEnumerable<int> remoteInstrumentIds) { }

    /// <summary>
    /// Returns NotFound whatever entity is passed, null included, because the argument is never
    /// read; the three lookups below behave the same way.
    /// </summary>
    public OneOf<IInstrument, NotFound> GetInstrument(InstrumentEntity instrumentEntity) => new NotFound();

    public OneOf<IInstrument, NotFound> IdentifyInstrument(string uniqueSymbol) => new NotFound();

    public OneOf<IInstrument, NotFound> GetLocalInstrument(int localInstrumentId) => new NotFound();

    public OneOf<IInstrument, NotFound> GetRemoteInstrument(int remoteInstrumentId) => new NotFound();

    public IEnumerable<IInstrument> GetPortfolioInstruments(Guid portfolioGuid) => Array.Empty<IInstrument>();
}
