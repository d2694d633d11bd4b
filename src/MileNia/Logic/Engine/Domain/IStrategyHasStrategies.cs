/*
 * A strategy that accepts basic strategies in bulk; removing them is left to the derived
 * interfaces.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyHasStrategies : IStrategy
    {
        void AddStrategies(IEnumerable<IStrategyBasic> strategies);
    }
}
