/*
 * Wraps a stored InstrumentEntity and reads its ids, symbol, name, remote dates, provider, status
 * and precision from the entity on each access. Status and delist reason are written back into the
 * entity. The local first and latest trading dates and the suspended flag live only on this
 * object. Equality and the hash code both use the local instrument id. PropertyChanged never
 * fires, and the exchange, currency, schedule, data and validation members throw
 * NotSupportedException.
 */
using System.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain.MetaData;
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// A stored instrument; two are equal when they have the same local id.
/// </summary>
public sealed class Instrument : IInstrument
{
    internal Instrument(InstrumentEntity entity)
    {
        InternalEntity = entity;
    }

    /// <summary>
    /// Adding or removing a handler does nothing, so subscribers never receive a notification.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public InstrumentEntity InternalEntity { get; }
    public int LocalInstrumentId => InternalEntity.InstrumentId;
    public int? RemoteInstrumentId => InternalEntity.RemoteInstrumentId;
    /// <summary>
    /// Always the same value as Symbol.
    /// </summary>
    public string UniqueSymbol => Symbol;
    public string Symbol => InternalEntity.Symbol;
    public string Description => InternalEntity.Name;
    public int HistoricSymbolIndex => InternalEntity.HistoricSymbolIndex;
    /// <summary>
    /// Both local dates stay DateTime.MinValue until UpdateTradingDates sets them;
    /// StrategyBasic.UpdateDateRange takes the minimum and maximum of these values.
    /// </summary>
    public DateTime FirstTradingDate { get; private set; } = DateTime.MinValue;
    public DateTime LatestTradingDate { get; private set; } = DateTime.MinValue;
    public DateTime RemoteFirstTradingDate => InternalEntity.RemoteFirstTradingDate;
    public DateTime RemoteLatestTradingDate => InternalEntity.RemoteLatestTradingDate;
    public InstrumentDataProvider DefaultProvider => InternalEntity.DefaultProvider;
    public InstrumentDelistReason DelistReason => InternalEntity.DelistReason;
    public InstrumentSourceStatus Status => InternalEntity.Status;
    public InstrumentDataType DataType => InstrumentDataType.Default;
    public int PricePrecision => InternalEntity.PricePrecision;
    public int? ReplaceWithRedirectedInstrumentId => InternalEntity.RedirectToInstrumentId;
    /// <summary>
    /// Not written to the entity, unlike the values UpdateStatus changes.
    /// </summary>
    public bool IsSuspended { get; set; }
    public IStockExchange StockExchange => throw new NotSupportedException();
    public IDataAvailabilitySchedule DataAvailabilitySchedule => throw new NotSupportedException();
    public IEquityType EquityType => throw new NotSupportedException();
    public ICurrency Currency => throw new NotSupportedException();
    public ITickSizePilotGroup TickSizePilotGroup => throw new NotSupportedException();
    public bool HasPriceData => throw new NotSupportedException();
    public bool IsPseudoIntradayData => throw new NotSupportedException();
    public bool IsPseudoInvertedData => throw new NotSupportedException();
    public bool IsValid => throw new NotSupportedException();
    public string Error => throw new NotSupportedException();
    public string this[string columnName] => throw new NotSupportedException();

    /// <summary>
    /// Writes both values into the wrapped entity, so any other holder of that same entity object
    /// sees them.
    /// </summary>
    public void UpdateStatus(InstrumentSourceStatus status, InstrumentDelistReason delistReason)
    {
        InternalEntity.Status = status;
        InternalEntity.DelistReason = delistReason;
    }

    public void UpdateTradingDates(DateTime firstTradingDate, DateTime latestTradingDate)
    {
        FirstTradingDate = firstTradingDate;
        LatestTradingDate = latestTradingDate;
    }

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();

    /// <summary>
    /// Only another Instrument can be equal. An IInstrument of another class with the same local id
    /// is not, and null gives false.
    /// </summary>
    public bool Equals(IInstrument? other) => other is Instrument instrument && instrument.LocalInstrumentId == LocalInstrumentId;

    public override bool Equals(object? obj) => Equals(obj as IInstrument);

    /// <summary>
    /// Uses the local id itself, matching Equals, so Distinct and hashed sets merge instances for
    /// the same id, as in StrategyBasic.AllInstruments.
    /// </summary>
    public override int GetHashCode() => LocalInstrumentId;
}
