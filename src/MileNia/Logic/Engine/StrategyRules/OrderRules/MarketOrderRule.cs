/*
 * An order rule whose CreateWorker returns a new MarketOrderWorker on each call.
 */
namespace MileNia.Logic.Engine.StrategyRules.OrderRules;

internal sealed class MarketOrderRule : IStrategyOrderRule
{
    public IStrategyRuleWorker CreateWorker() => new MarketOrderWorker();
}
