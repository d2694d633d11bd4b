/*
 * Loads and resolves instruments. PreloadInstruments takes remote ids and unique symbols together
 * and returns a preloaded set, while LoadDefaultSearchInstruments takes remote ids alone. Each
 * single lookup, by entity, unique symbol, local id or remote id, returns a OneOf holding either
 * the instrument or NotFound, so callers must handle the missing case explicitly.
 * GetPortfolioInstruments lists instruments by portfolio Guid.
 */
using System;
using System.Collections.Generic;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Data;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Shared;
using MileNia.Logic.Engine.Optimization;
using MileNia.Logic.Engine.Serialization;
using MileNia.Logic.Engine.Trading;
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.DataTransferObjects;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.DataIO.Entities;
using OneOf;

namespace MileNia.Logic.Engine.DataIO;

public interface IInstrumentDataIOService
{
    IPreloadedInstruments PreloadInstruments(IEnumerable<int> remoteInstrumentIds, IEnumerable<string> uniqueSymbols);
    void LoadDefaultSearchInstruments(IEnumerable<int> remoteInstrumentIds);
    OneOf<IInstrument, OneOf.Types.NotFound> GetInstrument(InstrumentEntity instrumentEntity);
    OneOf<IInstrument, OneOf.Types.NotFound> IdentifyInstrument(string uniqueSymbol);
    OneOf<IInstrument, OneOf.Types.NotFound> GetLocalInstrument(int localInstrumentId);
    OneOf<IInstrument, OneOf.Types.NotFound> GetRemoteInstrument(int remoteInstrumentId);
    IEnumerable<IInstrument> GetPortfolioInstruments(Guid portfolioGuid);
}
