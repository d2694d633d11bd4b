/*
 * Editable portfolio-instrument link: both ids, added and removed dates, and a deletion flag.
 */
using System;

namespace MileNia.Logic.Engine.Domain;

public interface IPortfolioInstrumentData
{
    int PortfolioId { get; set; }
    int InstrumentId { get; set; }
    DateTime DateAdded { get; set; }
    DateTime DateRemoved { get; set; }
    bool IsDeleted { get; set; }
}
