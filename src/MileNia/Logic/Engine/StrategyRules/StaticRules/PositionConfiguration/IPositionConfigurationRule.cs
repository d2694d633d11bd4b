namespace MileNia.Logic.Engine.StrategyRules.StaticRules.PositionConfiguration;

public interface IPositionConfigurationRule
{
    /// <summary>
    /// The number of positions the strategy holds at most, each given an equal part.
    /// </summary>
    int PositionCount { get; set; }
}
