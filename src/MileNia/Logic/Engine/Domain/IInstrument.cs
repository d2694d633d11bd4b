using System;
using MileNia.Shared.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// Equality matters because IEodContext looks up per-instrument contexts by instrument.
/// </summary>
public interface IInstrument : IValidatable, IEquatable<IInstrument>
{
    int LocalInstrumentId { get; }
    /// <summary>
    /// Nullable: an instrument may exist only locally, while LocalInstrumentId is a plain int.
    /// </summary>
    int? RemoteInstrumentId { get; }
    string UniqueSymbol { get; }
    DateTime FirstTradingDate { get; }
    DateTime LatestTradingDate { get; }
    DateTime RemoteFirstTradingDate { get; }
    DateTime RemoteLatestTradingDate { get; }

    InstrumentDataProvider DefaultProvider { get; }
    InstrumentDelistReason DelistReason { get; }
    InstrumentSourceStatus Status { get; }
    InstrumentDataType DataType { get; }
    string Symbol { get; }
    int HistoricSymbolIndex { get; }
    string Description { get; }
    IStockExchange StockExchange { get; }
    IDataAvailabilitySchedule DataAvailabilitySchedule { get; }
    IEquityType EquityType { get; }
    ICurrency Currency { get; }
    ITickSizePilotGroup TickSizePilotGroup { get; }
    bool IsSuspended { get; set; }

    int PricePrecision { get; }

    bool HasPriceData { get; } // When price data is loaded
    bool IsPseudoIntradayData { get; } // When price data is loaded
    bool IsPseudoInvertedData { get; } // When price data is loaded, it could be inverted due to an empty instrument already loaded from local db

    int? ReplaceWithRedirectedInstrumentId { get; }

    public InstrumentEntity InternalEntity { get; } // Internal entity for updating the remote instrument with the latest dates

    void UpdateStatus(InstrumentSourceStatus status, InstrumentDelistReason delistReason);
    /// <summary>
    /// Takes the first trading date, then the latest; swapping them yields a reversed range.
    /// </summary>
    void UpdateTradingDates(DateTime firstTradingDate, DateTime latestTradingDate);
}
