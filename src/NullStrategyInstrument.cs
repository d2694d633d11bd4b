/*
 * Supplies one shared, inert IStrategyInstrument that returns zero ids, empty strings,
 * DateTime.MinValue and false flags, with no-op notifications. Exchange, equity type and currency
 * are read on each access from NullInstrument.Default, so whatever is assigned on that instance
 * appears here too. DataAvailabilitySchedule and UpdateTradingDates throw NotSupportedException
 * instead of acting as neutral values.
 */
using System;
using System.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Shared.Api.Domain;

internal sealed class NullStrategyInstrument : IStrategyInstrument
{
    /// <summary>
    /// The private constructor keeps this the only instance.
    /// </summary>
    private static readonly NullStrategyInstrument DefaultInstance = new();

    private NullStrategyInstrument()
    {
    }

    public static NullStrategyInstrument Default => DefaultInstance;

    public InstrumentDelistReason DelistReason => InstrumentDelistReason.Unknown;
    public ITickSizePilotGroup TickSizePilotGroup => null;
    public int LocalInstrumentId => 0;
    public int? RemoteInstrumentId => null;
    public InstrumentDataType DataType => InstrumentDataType.Default;
    public InstrumentDataProvider DefaultProvider => InstrumentDataProvider.Unknown;
    public bool HasPriceData => false;
    public bool IsPseudoIntradayData => false;
    public bool IsPseudoInvertedData => false;
    public DateTime FirstTradingDate => DateTime.MinValue;
    public DateTime LatestTradingDate => DateTime.MinValue;
    public DateTime RemoteFirstTradingDate => DateTime.MinValue;
    public DateTime RemoteLatestTradingDate => DateTime.MinValue;
    public bool IsSuspended { get; set; }
    /// <summary>
    /// Forwarded rather than stored, so it stays null until NullInstrument.Default has it assigned.
    /// </summary>
    public IStockExchange StockExchange => NullInstrument.Default.StockExchange;
    /// <summary>
    /// Throws on read, where NullInstrument returns its property instead, so code handling either
    /// type must not touch this member here.
    /// </summary>
    public IDataAvailabilitySchedule DataAvailabilitySchedule => throw new NotSupportedException();
    public IEquityType EquityType => NullInstrument.Default.EquityType;
    public ICurrency Currency => NullInstrument.Default.Currency;
    /// <summary>
    /// Differs from NullInstrument, which reports Listed and a delist reason of Other rather than
    /// Unknown.
    /// </summary>
    public InstrumentSourceStatus Status => InstrumentSourceStatus.Unverified;
    public int PricePrecision => 0;

    public bool IsValid => false;
    public string Error => string.Empty;

    public string Symbol => string.Empty;
    /// <summary>
    /// Mirrors Symbol, so both are empty.
    /// </summary>
    public string UniqueSymbol => Symbol;
    public int HistoricSymbolIndex => 0;
    public string Description => string.Empty;
    public int? ReplaceWithRedirectedInstrumentId => null;

    public InstrumentEntity InternalEntity => null;

    public string this[string columnName] => string.Empty;

    public void SuspendPropertyChangedNotifications(bool suspend = true) { }
    public void ResumePropertyChangedNotifications() { }
    public void UpdateStatus(InstrumentSourceStatus status, InstrumentDelistReason reason) { }
    /// <summary>
    /// Throws instead of ignoring the call, unlike UpdateStatus above.
    /// </summary>
    public void UpdateTradingDates(DateTime firstTradingDate, DateTime latestTradingDate) => throw new NotSupportedException();

    /// <summary>
    /// Any NullStrategyInstrument equals any other, but never NullInstrument.Default, even though
    /// both hash to 0.
    /// </summary>
    public bool Equals(IInstrument otherInstrument) => otherInstrument is NullStrategyInstrument;
    public override bool Equals(object otherObject) => otherObject is NullStrategyInstrument;
    public override int GetHashCode() => LocalInstrumentId.GetHashCode();
    /// <summary>
    /// Subscriptions are discarded and handlers are never invoked.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add { }
        remove { }
    }
}
