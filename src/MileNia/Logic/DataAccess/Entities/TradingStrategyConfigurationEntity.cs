using MileNia.Logic.Engine.Trading;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// A scheduled strategy: its trading mode, the trading account it trades for and the time of its
/// next auto-trade run.
/// </summary>
public sealed class TradingStrategyConfigurationEntity
{
    public int StrategyId { get; set; }
    public TradingStrategyTradingMode TradingMode { get; set; }
    public string AccountId { get; set; }
    public DateTime NextExecutionUtc { get; set; }
}
