namespace MileNia.Logic.Engine.StrategyRules;

public interface IStrategyRule
{
    /// <summary>
    /// A new worker, which holds the rule's state for one backtest.
    /// </summary>
    IStrategyRuleWorker CreateWorker();
}
