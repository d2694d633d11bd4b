/*
 * Exposes the metadata catalogs through one service: currencies, equity types, industries,
 * portfolio providers, sectors, stock exchanges, tick size pilot groups and data availability
 * schedules. Each catalog is a getter-only IMetaDataObjects of its own type, so reference data of
 * every kind is read through this single service.
 */
using System.ComponentModel.DataAnnotations;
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

namespace MileNia.Logic.Engine.DataIO;

public interface IMetaDataIOService
{
    IMetaDataObjects<ICurrency> Currencies { get; }
    IMetaDataObjects<IEquityType> EquityTypes { get; }
    IMetaDataObjects<IIndustry> Industries { get; }
    IMetaDataObjects<IPortfolioProvider> PortfolioProviders { get; }
    IMetaDataObjects<ISector> Sectors { get; }
    IMetaDataObjects<IStockExchange> StockExchanges { get; }
    IMetaDataObjects<ITickSizePilotGroup> TickSizePilotGroups { get; }
    IMetaDataObjects<IDataAvailabilitySchedule> DataAvailabilitySchedules { get; }
}
