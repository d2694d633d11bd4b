/*
 * Position date info for a cash holding, adding the reason it is cash.
 */
namespace MileNia.Logic.Engine.Domain;

public interface ICashPositionDateInfo : IPositionDateInfo
{
    CashPositionReason Reason { get; }
}
