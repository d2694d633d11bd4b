/*
 * Cash buffer weights for rebalancing at open, close and next open, plus leftover
 * weighted-instrument weight and short debt, a derived total, and presence checks.
 */
namespace MileNia.Logic.Engine.Domain;

public interface ICashBuffer
{
    double StrategyRebalancingWeightAtOpen { get; set; }
    double StrategyRebalancingWeightAtClose { get; set; }
    double StrategyRebalancingWeightAtNextOpen { get; set; }
    double WeightedInstrumentLeftOverPositionWeight { get; set; }
    double TotalRebalanceWeight { get; }
    double ShortDebtWeight { get; set; }

    bool HasRebalanceWeight { get; }
    bool HasShortDebtWeight { get; }
}
