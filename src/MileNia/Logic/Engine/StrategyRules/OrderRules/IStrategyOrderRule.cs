/*
 * An IStrategyRule that declares no further members.
 */
namespace MileNia.Logic.Engine.StrategyRules.OrderRules;

public interface IStrategyOrderRule : IStrategyRule
{
}
