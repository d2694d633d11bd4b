/*
 * Holds a strategy's stored settings as plain mutable properties. The list properties start empty,
 * and both date definition types start as Calculated. StrategyBasic wraps one instance and writes
 * its name, description, amount and date settings straight back here. It also maps the system,
 * order and rule type values to rule objects, and throws NotSupportedException for any type it has
 * no case for.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules.OrderRules;
using MileNia.Logic.Engine.StrategyRules.SystemRules;

namespace MileNia.Logic.Engine.DataIO.Entities;

/// <summary>
/// A strategy as it is stored: its portfolios by Guid, its benchmark by local instrument id, its
/// dates and its rules with their parameters.
/// </summary>
public sealed class StrategyEntity
{
    public int StrategyId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; } = string.Empty;
    public double InitialAmount { get; set; }
    public List<Guid> PortfolioGuids { get; set; } = [];
    public int BenchmarkInstrumentId { get; set; }
    public DateDefinitionType DateFromDefinitionType { get; set; } = DateDefinitionType.Calculated;
    public DateTime DateFromUserDefined { get; set; }
    public DateDefinitionType DateToDefinitionType { get; set; } = DateDefinitionType.Calculated;
    public DateTime DateToUserDefined { get; set; }
    public DateTime DefinitionLastModified { get; set; }
    public StrategySystemRuleType SystemRule { get; set; }
    public StrategyOrderRuleType OrderEntryRule { get; set; }
    public StrategyOrderRuleType OrderExitRule { get; set; }
    public int PositionCount { get; set; }
    /// <summary>
    /// RuleType is a plain int. StrategyBasic casts it to StrategyRankingRuleType for this list and
    /// to StrategyFilterRuleType for both filter lists, and builds the rules in list order.
    /// </summary>
    public List<StrategyRuleEntity> RankingRules { get; set; } = [];
    public List<StrategyRuleEntity> PositionEntryFilterRules { get; set; } = [];
    public List<StrategyRuleEntity> PositionExitFilterRules { get; set; } = [];
}
