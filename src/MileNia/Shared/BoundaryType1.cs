/*
 * Same two endpoint members as BoundaryType, valued 0 and 1.
 */
namespace MileNia.Shared
{
    public enum BoundaryType1
    {
        LowerBoundary,
        UpperBoundary
    }
}
