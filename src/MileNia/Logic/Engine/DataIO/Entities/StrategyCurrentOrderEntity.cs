/*
 * Declares an internal sealed entity class that has no members at all.
 */
namespace MileNia.Logic.Engine.DataIO.Entities;

internal sealed class StrategyCurrentOrderEntity
{
}
