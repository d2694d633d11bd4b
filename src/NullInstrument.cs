/*
 * Supplies one shared, inert IInstrument whose properties report zero ids, empty strings,
 * DateTime.MinValue and false flags, and whose update methods and change notifications do nothing.
 * Callers reach it through Default, and IsEffectivelySuspended treats it the same as a null
 * reference. Its only mutable state is IsSuspended and the internally settable references, which
 * every user of Default shares.
 */
using System;
using System.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.ComponentModel;

internal sealed class NullInstrument : IInstrument, IValidatable, IObservable, INotifyPropertyChanged, IDataErrorInfo, IEquatable<IInstrument>
{
    /// <summary>
    /// Created once, and the private constructor keeps it the only instance, so the type checks in
    /// Equals match reference identity.
    /// </summary>
    private static readonly NullInstrument DefaultInstance = new();

    private NullInstrument()
    {
    }

    /// <summary>
    /// Handlers are discarded on add, so subscribers are never invoked.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add { }
        remove { }
    }

    public static NullInstrument Default => DefaultInstance;

    public int LocalInstrumentId => 0;
    public int? RemoteInstrumentId => null;
    public string UniqueSymbol => string.Empty;
    public DateTime FirstTradingDate => DateTime.MinValue;
    public DateTime LatestTradingDate => DateTime.MinValue;
    public DateTime RemoteFirstTradingDate => DateTime.MinValue;
    public DateTime RemoteLatestTradingDate => DateTime.MinValue;
    public InstrumentDataProvider DefaultProvider => InstrumentDataProvider.Unknown;
    public InstrumentDelistReason DelistReason => InstrumentDelistReason.Other;
    public InstrumentSourceStatus Status => InstrumentSourceStatus.Listed;

    #region IInstrument

    public InstrumentDataType DataType => InstrumentDataType.Default;
    public string Symbol => string.Empty;
    public int HistoricSymbolIndex => 0;
    public string Description => string.Empty;
    /// <summary>
    /// These references stay null until code in this assembly assigns them; NullStrategyInstrument
    /// reads StockExchange, EquityType and Currency through Default.
    /// </summary>
    public IStockExchange StockExchange { get; internal set; }
    public IDataAvailabilitySchedule DataAvailabilitySchedule { get; internal set; }
    public IEquityType EquityType { get; internal set; }
    public ICurrency Currency { get; internal set; }
    public ITickSizePilotGroup TickSizePilotGroup { get; internal set; }
    public bool IsSuspended { get; set; }

    public int PricePrecision => 0;
    public bool HasPriceData => false;
    public bool IsPseudoIntradayData => false;
    public bool IsPseudoInvertedData => false;

    public int? ReplaceWithRedirectedInstrumentId => null;

    #endregion IInstrument

    #region IValidatable Members

    /// <summary>
    /// Reports invalid even though Error and the indexer give no message.
    /// </summary>
    public bool IsValid => false;
    public string Error => string.Empty;

    public string this[string columnName] => string.Empty;

    #endregion IValidatable Members

    public InstrumentEntity InternalEntity => null;

    /// <summary>
    /// Decides by type only and never reads IsSuspended, so a real instrument with IsSuspended set
    /// still returns false.
    /// </summary>
    public static bool IsEffectivelySuspended(IInstrument instrument)
    {
        return instrument == null || instrument is NullInstrument;
    }

    public void SuspendPropertyChangedNotifications(bool suspend = true) { }
    public void ResumePropertyChangedNotifications() { }
    public void UpdateStatus(InstrumentSourceStatus status, InstrumentDelistReason reason) { }
    public void UpdateTradingDates(DateTime firstTradingDate, DateTime latestTradingDate) { }

    /// <summary>
    /// A NullStrategyInstrument is not equal to this, although both report id 0.
    /// </summary>
    public bool Equals(IInstrument otherInstrument) => otherInstrument is NullInstrument;
    public override bool Equals(object otherObject) => otherObject is NullInstrument;
    /// <summary>
    /// LocalInstrumentId is always 0, so the hash is always 0.
    /// </summary>
    public override int GetHashCode() => LocalInstrumentId.GetHashCode();
}
