/*
 * A system rule whose CreateWorker returns a new RotationalSystemWorker on each call.
 */
namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

internal sealed class RotationalSystemRule : IStrategySystemRule
{
    public IStrategyRuleWorker CreateWorker() => new RotationalSystemWorker();
}
