namespace MileNia.Logic.Engine.DataIO.Entities;

/// <summary>
/// One ranking or filter rule of a stored strategy: the number of its rule type and its
/// parameters.
/// </summary>
public sealed class StrategyRuleEntity
{
    public int RuleType { get; set; }
    public int Period { get; set; }
    public double Weight { get; set; } = 1;
}
