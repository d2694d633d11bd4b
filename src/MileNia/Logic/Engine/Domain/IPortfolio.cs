/*
 * A named element that holds instruments with added and removed dates, together with
 * data-availability statistics and dependent strategies. Instruments are added either alone or
 * with explicit dates. They are removed by portfolio instrument, by exact date pair, or all at
 * once for one instrument. Replace swaps one instrument for another. Strategies are registered and
 * unregistered as dependents, and DependentStrategies enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MileNia.Shared.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain.MetaData;

namespace MileNia.Logic.Engine.Domain;

public interface IPortfolio : IElement, IEquatable<IPortfolio>
{
    int PortfolioId { get; }
    Guid Guid { get; }
    PortfolioType PortfolioType { get; }
    string DataProviders { get; }
    bool IsMissingEodData { get; }
    int TotalListedInstrumentCount { get; }
    int TotalDelistedInstrumentCount { get; }
    double EodDataAvailability { get; }
    bool ShowEodDataAvailability { get; set; }
    bool ShowEodDataAvailabilityProgress { get; set; } // Indicates whether the asynchronous update is still progressing

    IPortfolioProvider PortfolioProvider { get; }
    IReadOnlyList<IPortfolioInstrument> PortfolioInstruments { get; }
    IEnumerable<IStrategyBasic> DependentStrategies { get; }

    PortfolioEntity InternalEntity { get; } // Internal entity for internal purpose only

    /// <summary>
    /// Answers whether the given portfolio instrument may take the new DateAdded value.
    /// </summary>
    bool CanChange(IPortfolioInstrument portfolioInstrument, DateTime newDateAdded);
    void AddPortfolioInstrument(IInstrument instrument);
    void AddPortfolioInstrument(IInstrument instrument, DateTime dateAdded, DateTime dateRemoved);
    void RemovePortfolioInstrument(IPortfolioInstrument portfolioInstrument);
    void RemovePortfolioInstrument(IInstrument instrument, DateTime dateAdded, DateTime dateRemoved);
    void RemovePortfolioInstruments(IInstrument instrument);
    void Replace(IInstrument oldInstrument, IInstrument newInstrument);
    void IfExistsAddRedirected(IInstrument instrument, IInstrument redirectedInstrument);
    void RegisterDependentStrategy(IStrategyBasic strategy);
    void UnregisterDependentStrategy(IStrategyBasic strategy);
}
