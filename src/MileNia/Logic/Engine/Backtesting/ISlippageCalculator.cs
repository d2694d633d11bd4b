/*
 * Gives per-share slippage at entry and at exit for a position.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public interface ISlippageCalculator
{
    double CalculateEntrySlippagePerShare(IPositionDateInfo positionDateInfo);

    /// <summary>
    /// Values are per share, so callers scale them by position size.
    /// </summary>
    double CalculateExitSlippagePerShare(IPositionDateInfo positionDateInfo);
}
