/*
 * Reasons recorded for a cash position, with None as the enum's zero default.
 */
namespace MileNia.Logic.Engine.Domain;

public enum CashPositionReason
{
    None = 0,
    LimitEntryOrderDidNotGetFilled = 1,
    PositionExitReplacement = 2,
    PositionGotDelisted = 3,
    NoInstrumentsAvailable = 4,
    LimitExitOrderDelay = 5,
    RebalanceBuffer = 6,
    ReducedPositionEntryWeightOffset = 7
}
