/*
 * Stored backtest record with a row id, backtest Guid and strategy id, the strategy in serialized
 * form, a creation date, favorite and selection flags, and an optional memo.
 */
using System;
using MileNia.Shared;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Data;

namespace MileNia.Logic.Engine.DataIO.Entities;

public interface IBacktestEntity : ISupportsRowId
{
    public Guid BacktestId { get; set; }
    public int StrategyId { get; set; }
    string SerializedStrategy { get; set; }
    DateTime DateCreated { get; set; }
    public bool IsFavorite { get; set; }
    public string? Memo { get; set; }
    public bool IsSelected { get; set; }
}
