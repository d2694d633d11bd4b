/*
 * Joins a stored membership entry with its resolved instrument. The add and remove dates read and
 * write through to the entity, and a missing removal date reads as DateTime.MaxValue. Equality is
 * by reference. Validation, comparison and notification members throw NotSupportedException.
 */
using System.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// An instrument of a portfolio from the date it is added until the date it is removed, if any.
/// </summary>
internal sealed class PortfolioInstrument : IPortfolioInstrument
{
    internal PortfolioInstrument(PortfolioInstrumentEntity entity, IInstrument instrument)
    {
        InternalEntity = entity;
        Instrument = instrument;
    }

    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public PortfolioInstrumentEntity InternalEntity { get; }
    public IInstrument Instrument { get; }
    public DateTime DateAdded { get => InternalEntity.DateAdded; set => InternalEntity.DateAdded = value; }
    /// <summary>
    /// A null removal date reads as DateTime.MaxValue, so PortfolioRankablePeriods' test
    /// tradingDate &lt; DateRemoved holds for every earlier date. Setting always stores a non-null
    /// value, even when it is MaxValue.
    /// </summary>
    public DateTime DateRemoved { get => InternalEntity.DateRemoved ?? DateTime.MaxValue; set => InternalEntity.DateRemoved = value; }
    public bool IsDateAddedOverlapping { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool IsDateRemovedOverlapping { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool IsValid => throw new NotSupportedException();
    public string Error => throw new NotSupportedException();
    public string this[string columnName] => throw new NotSupportedException();

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();

    public int CompareTo(IPortfolioInstrument? other) => throw new NotSupportedException();

    /// <summary>
    /// Two wrappers over the same entity are not equal; only the very same object is.
    /// </summary>
    public bool Equals(IPortfolioInstrument? other) => ReferenceEquals(this, other);
}
