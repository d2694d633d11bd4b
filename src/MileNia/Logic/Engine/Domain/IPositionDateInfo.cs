/*
 * Per-date state of a position: premarket and weighted gains, plus value, slippage and gain at
 * open. It also holds settable cash buffer and short debt weights at open and close, the day's
 * bar, rank details, and links to the previous and opening infos.
 */
namespace MileNia.Logic.Engine.Domain;

public interface IPositionDateInfo : IPositionDateInfoUI
{
    double PremarketGainSincePreviousClose { get; }
    double PositionValueAtOpen { get; }
    double PositionSlippage { get; }
    double PositionGainAtOpen { get; }
    double CashBufferWeightAtOpen { get; set; }
    double CashBufferWeightAtClose { get; set; }
    double ShortDebtWeightAtOpen { get; set; }
    double ShortDebtWeightAtClose { get; set; }
    double WeightedGainSincePreviousClose { get; }
    double WeightedPremarketGainSincePreviousClose { get; }
    IOhlcvAdjusted EodData { get; }
    int[] RankDetails { get; }
    IPositionDateInfo PreviousPositionDateInfo { get; }
    IPositionDateInfo OpeningPositionDateInfo { get; }
}
