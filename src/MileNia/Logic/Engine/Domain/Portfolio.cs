/*
 * Wraps a stored PortfolioEntity together with the portfolio instruments the caller resolved for
 * it. Guid and type are read from the entity. The instrument list is fixed at construction, and
 * StrategyBasic and PortfolioRankablePeriods walk it to find instruments and their membership
 * dates. PropertyChanged never fires. The id, statistics, validation, notification suspension and
 * every member that adds, removes, replaces or registers throw NotSupportedException, so nothing
 * here changes the portfolio.
 */
using System.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain.MetaData;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// A stored portfolio with the stored instruments it names; two are equal when they have the same
/// Guid.
/// </summary>
internal sealed class Portfolio : IPortfolio
{
    /// <summary>
    /// The instrument list is kept as the same reference that was passed in, not copied, so it must
    /// already hold the portfolio's members.
    /// </summary>
    internal Portfolio(PortfolioEntity entity, IReadOnlyList<IPortfolioInstrument> portfolioInstruments)
    {
        InternalEntity = entity;
        PortfolioInstruments = portfolioInstruments;
    }

    /// <summary>
    /// Handlers are dropped, so no change notification ever reaches a subscriber.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public PortfolioEntity InternalEntity { get; }
    public Guid Guid => InternalEntity.Guid;
    public PortfolioType PortfolioType => InternalEntity.PortfolioType;
    /// <summary>
    /// PortfolioRankablePeriods checks every entry whose instrument equals the one asked about, so
    /// several entries for one instrument together define its rankable dates.
    /// </summary>
    public IReadOnlyList<IPortfolioInstrument> PortfolioInstruments { get; }
    public int Id => throw new NotSupportedException();
    public int PortfolioId => throw new NotSupportedException();
    public bool IsUserDefined => throw new NotSupportedException();
    public string DataProviders => throw new NotSupportedException();
    public bool IsMissingEodData => throw new NotSupportedException();
    public int TotalListedInstrumentCount => throw new NotSupportedException();
    public int TotalDelistedInstrumentCount => throw new NotSupportedException();
    public double EodDataAvailability => throw new NotSupportedException();
    public bool ShowEodDataAvailability { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool ShowEodDataAvailabilityProgress { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public IPortfolioProvider PortfolioProvider => throw new NotSupportedException();
    public IEnumerable<IStrategyBasic> DependentStrategies => throw new NotSupportedException();
    public bool IsValid => throw new NotSupportedException();
    public string Error => throw new NotSupportedException();
    public string this[string columnName] => throw new NotSupportedException();

    public bool CanChange(IPortfolioInstrument portfolioInstrument, DateTime newDateAdded) => throw new NotSupportedException();

    public void AddPortfolioInstrument(IInstrument instrument) => throw new NotSupportedException();

    public void AddPortfolioInstrument(IInstrument instrument, DateTime dateAdded, DateTime dateRemoved) => throw new NotSupportedException();

    public void RemovePortfolioInstrument(IPortfolioInstrument portfolioInstrument) => throw new NotSupportedException();

    public void RemovePortfolioInstrument(IInstrument instrument, DateTime dateAdded, DateTime dateRemoved) => throw new NotSupportedException();

    public void RemovePortfolioInstruments(IInstrument instrument) => throw new NotSupportedException();

    public void Replace(IInstrument oldInstrument, IInstrument newInstrument) => throw new NotSupportedException();

    public void IfExistsAddRedirected(IInstrument instrument, IInstrument redirectedInstrument) => throw new NotSupportedException();

    public void RegisterDependentStrategy(IStrategyBasic strategy) => throw new NotSupportedException();

    public void UnregisterDependentStrategy(IStrategyBasic strategy) => throw new NotSupportedException();

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();

    /// <summary>
    /// Compares by Guid against any IPortfolio implementation; null gives false, and no other
    /// entity field is compared.
    /// </summary>
    public bool Equals(IPortfolio? other) => other is not null && other.Guid == Guid;
}
