/*
 * An IStrategyRule that declares no further members.
 */
namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

public interface IStrategySystemRule : IStrategyRule
{
}
