using System;
using MileNia.Shared;

namespace MileNia.Logic.Engine.DataIO.Entities;

// Includes the most relevant data for creating row entities for datagrid
public interface IBacktestTopResultDataProvider
{
    Guid BacktestId { get; set; }
    /// <summary>
    /// Generation and PopulationIndex are read-only, unlike the id and the serialized strategy and
    /// metrics.
    /// </summary>
    public int Generation { get; }
    public int PopulationIndex { get; }
    string SerializedStrategy { get; set; }
    string SerializedMetrics { get; set; }
    DateTime LastDateRun { get; }
}
