/*
 * Most values pair what happens at one open with what happens at the next, for example
 * HoldOnOpen_ExitOnNextOpen. EnterOnNextOpen and ExitOnOpen name only one of the two steps.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum PositionDateInfoAction
    {
        EnterOnNextOpen,
        EnterOnOpen_HoldOnNextOpen,
        EnterOnOpen_HoldOnNextOpenDueToUnreachedLimit,
        EnterOnOpen_ExitOnNextOpen,
        EnterOnOpen_ExitOnNextOpenInitiatedByBroker,
        HoldOnOpen_HoldOnNextOpen,
        HoldOnOpen_HoldOnNextOpenDueToUnreachedLimit,
        HoldOnOpen_ExitOnNextOpen,
        HoldOnOpen_ExitOnNextOpenInitiatedByBroker,
        ExitOnOpen
    }
}
