/*
 * A public interface that declares no members, so any type can implement it.
 */
namespace MileNia.Logic.Engine.StrategyRules.PropertyRules;

public interface IStrategyPropertyRule
{
}
