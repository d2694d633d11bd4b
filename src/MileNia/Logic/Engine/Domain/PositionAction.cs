/*
 * The action taken on a position. Hold is zero, so an unset action reads as Hold.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum PositionAction
    {
        Hold,
        Enter,
        Exit,
        EnterThenLimitExit
    }
}
