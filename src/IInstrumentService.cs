/*
 * Service-level contract for instruments that returns IInstrument domain objects rather than
 * entities. It resolves instruments by code, simplified name, local or remote id, search text or
 * portfolio. It accepts remote updates for both InstrumentEntity and
 * AvailableInstrumentsLastTraded through two ISupportsRemoteUpdates implementations. Lookups that
 * can miss return OneOf with NotFound.
 */
using System;
using System.Collections.Generic;
using OneOf;
using OneOf.Types;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Serialization;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared.Api.Domain;

internal interface IInstrumentService : ISupportsRemoteUpdates<InstrumentEntity>, ISupportsRemoteUpdates<AvailableInstrumentsLastTraded> {

    void Initialize();
    IPreloadedInstruments PreloadInstruments(IEnumerable<int> instrumentRemoteInstrumentIds, IEnumerable<string> simplifiedInstrumentNames);
    void DeleteInstruments(IEnumerable<IInstrument> instruments);
    OneOf<IInstrument, NotFound> IdentifyInstrument(string code, bool includeFees);
    OneOf<IInstrument, NotFound> FindMatchingInstrument(string simplifiedInstrumentName, string sessionSymbolCode);
    OneOf<IInstrument, NotFound> GetLocalInstrument(int localInstrumentId);
    OneOf<IInstrument, NotFound> GetRemoteInstrument(int? remoteInstrumentId);
    OneOf<IInstrument, NotFound> GetInstrument(InstrumentEntity entity);
    IReadOnlyList<IInstrument> SearchInstruments(string symbol);
    IEnumerable<IInstrument> GetPortfolioInstruments(Guid localPortfolioId);
    /// <summary>
    /// Returns a plain int rather than OneOf, so the signature does not show a not-found case.
    /// </summary>
    int FindLocalInstrumentId(int remoteInstrumentId);
}
