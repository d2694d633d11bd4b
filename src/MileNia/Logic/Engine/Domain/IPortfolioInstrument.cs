using System;
using MileNia.Shared.ComponentModel;
using MileNia.Logic.Engine.DataIO.Entities;

namespace MileNia.Logic.Engine.Domain;

public interface IPortfolioInstrument : IValidatable, IComparable<IPortfolioInstrument>, IEquatable<IPortfolioInstrument>
{
    IInstrument Instrument { get; }
    /// <summary>
    /// The allowed span is half-open: DateAdded day 10 and DateRemoved day 20 allow days 10 through
    /// 19.
    /// </summary>
    DateTime DateAdded { get; set; } // The first allowed date
    DateTime DateRemoved { get; set; } // The point where an item is no longer allowed (rebalance date exclusive)
    bool IsDateAddedOverlapping { get; set; } // A 'DateAdded' equal to this one, of same portfolio and instrument
    bool IsDateRemovedOverlapping { get; set; } // A 'DateRemoved' equal to this one, of same portfolio and instrument
    PortfolioInstrumentEntity InternalEntity { get; } // Internal entity for internal purpose only
}
