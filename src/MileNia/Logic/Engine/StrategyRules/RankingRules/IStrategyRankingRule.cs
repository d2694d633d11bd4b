namespace MileNia.Logic.Engine.StrategyRules.RankingRules;

public interface IStrategyRankingRule : IStrategyRule
{
    /// <summary>
    /// The number of trading days the rule looks back over.
    /// </summary>
    int Period { get; set; }

    /// <summary>
    /// The weight of the rule's score in the weighted score that ranks the instruments.
    /// </summary>
    double Weight { get; set; }
}
