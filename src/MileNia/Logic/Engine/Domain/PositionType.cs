/*
 * The long or short side of a position. Long is the zero value and so the default.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum PositionType
    {
        Long,
        Short
    }
}
