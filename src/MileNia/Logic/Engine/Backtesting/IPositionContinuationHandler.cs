/*
 * Decides on each trading date whether an open position continues.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using OneOf;

namespace MileNia.Logic.Engine.Backtesting;

public interface IPositionContinuationHandler
{
    /// <summary>
    /// The answer is exactly one of a hold request or an exit request, carried in a OneOf.
    /// </summary>
    OneOf<PositionHoldRequest, PositionExitRequest> TryContinuePosition(IPositionDateInfo positionDateInfo, IEodContext eodContext);
}
