/*
 * Groups the indicator, instrument, portfolio and strategy data I/O services behind one object. A
 * consumer takes a single dependency and reaches each service through its getter-only property.
 */
using MileNia.Logic.Engine.DataLoading;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Data;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Logic.Engine.Indicators.Smi;
using MileNia.Shared;
using MileNia.Logic.Engine.Optimization;
using MileNia.Logic.Engine.Serialization;
using MileNia.Logic.Engine.Trading;
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.DataTransferObjects;

namespace MileNia.Logic.Engine.DataIO;

public interface IDataIOServices
{
    IIndicatorDataIOService IndicatorDataIOService { get; }
    IInstrumentDataIOService InstrumentDataIOService { get; }
    IPortfolioDataIOService PortfolioDataIOService { get; }
    IStrategyDataIOService StrategyDataIOService { get; }
}
