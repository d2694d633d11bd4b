namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

internal interface IBacktestSystemRuleWorker
{
}
