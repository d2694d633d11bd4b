/*
 * Computes a position's price at entry and at exit.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting
{
    public interface IPositionPriceCalculator
    {
        PositionPrice CalculatePositionPriceAtEntry(IPositionDateInfo positionDateInfo);

        PositionPrice CalculatePositionPriceAtExit(IPositionDateInfo positionDateInfo);
    }
}
