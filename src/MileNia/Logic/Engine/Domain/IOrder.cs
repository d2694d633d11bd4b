/*
 * Order that computes position entry and exit prices from a position's date info and a slippage
 * calculator.
 */
using MileNia.Logic.Engine.Backtesting;

namespace MileNia.Logic.Engine.Domain;

public interface IOrder
{
    PositionPrice CalculatePositionEntryPrice(IPositionDateInfo positionDateInfo, ISlippageCalculator slippageRuleCalculator);
    PositionPrice CalculatePositionExitPrice(IPositionDateInfo positionDateInfo, ISlippageCalculator slippageRuleCalculator);
}
