namespace MileNia.Logic.Engine.StrategyRules.StaticRules.PositionConfiguration;

public interface IPositionConfigurationRule
{
}
