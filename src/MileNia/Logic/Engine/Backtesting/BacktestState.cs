using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// What a backtest holds from one trading date to the next: its cash and position slots, and the
/// positions and entry orders of the trading date in progress.
/// </summary>
internal sealed class BacktestState
{
    internal double Cash { get; set; }
    internal IReadOnlyList<IPositionSlot> Slots { get; set; } = [];
    internal double PortfolioAmountOpen { get; set; }
    internal List<PositionDateInfo> TradingDatePositions { get; } = [];
    internal List<PositionDateInfo> PositionStartNotifications { get; } = [];
}
