namespace MileNia.Logic.Engine.StrategyRules.FilterRules;

public interface IStrategyFilterRule : IStrategyRule
{
    /// <summary>
    /// The number of trading days the rule looks back over.
    /// </summary>
    int Period { get; set; }
}
