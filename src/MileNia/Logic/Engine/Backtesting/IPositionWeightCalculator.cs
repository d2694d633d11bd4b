/*
 * Sets the weights of the positions in one trading date's group.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public interface IPositionWeightCalculator
{
    /// <summary>
    /// Returns nothing, so the weights are written into the group passed in.
    /// </summary>
    void CalculatePositionWeights(ITradingDatePositionGroup group);
}
