/*
 * A plain record of a portfolio: its identity, name, type and instruments.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class PortfolioEntity
{
    public Guid Guid { get; set; }
    public string Name { get; set; }
    public PortfolioType PortfolioType { get; set; }
    /// <summary>
    /// Starts as an empty list, not null.
    /// </summary>
    public List<PortfolioInstrumentEntity> Instruments { get; set; } = [];
}
