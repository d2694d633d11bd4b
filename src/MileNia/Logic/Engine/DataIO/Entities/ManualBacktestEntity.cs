/*
 * A plain record of a saved manual backtest, keyed by its Guid, with the strategy stored as
 * serialized text.
 */
using OneOf;

namespace MileNia.Logic.Engine.DataIO.Entities;

public sealed class ManualBacktestEntity : IManualBacktestEntity
{
    public Guid BacktestId { get; set; }
    public int StrategyId { get; set; }
    public string SerializedStrategy { get; set; }
    public DateTime DateCreated { get; set; }
    public bool IsFavorite { get; set; }
    public string? Memo { get; set; }
    public bool IsSelected { get; set; }

    /// <summary>
    /// The Guid becomes the Guid case of the OneOf through its implicit conversion.
    /// </summary>
    public OneOf<int, Guid> GetRowId() => BacktestId;
}
