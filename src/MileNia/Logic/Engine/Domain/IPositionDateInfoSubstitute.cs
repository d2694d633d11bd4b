/*
 * Joins position data with its display view and adds a link back to the parent strategy's
 * position.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IPositionDateInfoSubstitute : IPositionDateInfo, IPositionDateInfoUI
    {
        public IPositionDateInfo ParentStrategyPosition { get; }
    }
}
