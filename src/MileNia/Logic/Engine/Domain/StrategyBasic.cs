/*
 * Turns a stored StrategyEntity, with the portfolios and benchmark the caller resolved for it,
 * into a strategy object. The constructor maps each stored rule type to a rule object in a fixed
 * order: position configuration, system rule, entry and exit order rules, ranking rules, entry
 * filters, then exit filters. The first type without a case throws NotSupportedException, and no
 * strategy is built. Name, description, amount and date settings pass straight through to the
 * entity. Instruments, rankable periods and calculated dates are derived from the portfolios, and
 * the calculated dates hold values only after UpdateDateRange runs. Members that add, remove or
 * replace rules, portfolios or instruments throw NotSupportedException.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.StrategyRules;
using MileNia.Logic.Engine.StrategyRules.EnterPositionReplacementRules;
using MileNia.Logic.Engine.StrategyRules.FilterRules;
using MileNia.Logic.Engine.StrategyRules.OrderRules;
using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchExitRules;
using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchFitnessRules;
using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchRules;
using MileNia.Logic.Engine.StrategyRules.PropertyRules;
using MileNia.Logic.Engine.StrategyRules.RankingRules;
using MileNia.Logic.Engine.StrategyRules.StaticRules.OrderConfiguration;
using MileNia.Logic.Engine.StrategyRules.StaticRules.PositionConfiguration;
using MileNia.Logic.Engine.StrategyRules.SystemRules;
using MileNia.Shared.ComponentModel;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// A rule-based strategy over portfolios, kept as its StrategyEntity: the rules are made from the
/// entity's rule types and read and write their parameters there. Rule slots of kinds the strategy
/// has no rules for hold their empty or null forms, as in StrategyDefinition.
/// </summary>
internal sealed class StrategyBasic : IStrategyBasic
{
    /// <summary>
    /// The concrete lists are filled by the constructor; the public properties expose them only
    /// through their interfaces.
    /// </summary>
    private readonly RuleList<IStrategyFilterRule> positionEntryFilterRules;
    private readonly RuleList<IStrategyFilterRule> positionExitFilterRules;
    private readonly WeightedRuleList<IStrategyRankingRule> rankingRules;

    /// <summary>
    /// The caller resolves the entity's portfolio Guids and benchmark id into objects; the
    /// constructor does not check that they match the entity.
    /// </summary>
    internal StrategyBasic(StrategyEntity entity, IReadOnlyList<IPortfolio> portfolios, IInstrument benchmarkInstrument)
    {
        InternalEntity = entity;
        Portfolios = portfolios;
        BenchmarkInstrument = benchmarkInstrument;
        PositionConfiguration = new PositionConfigurationRule(entity);
        // Rotational is the only system rule built. Any other value, including an int with no enum
        // name, throws with the value in the message.
        SystemRule = entity.SystemRule switch
        {
            StrategySystemRuleType.Rotational => new RotationalSystemRule(),
            var ruleType => throw new NotSupportedException($"System rule {ruleType}"),
        };
        OrderEntryRule = CreateOrderRule(entity.OrderEntryRule);
        OrderExitRule = CreateOrderRule(entity.OrderExitRule);
        // Each stored rule's int RuleType is cast to StrategyRankingRuleType, and only
        // GainSinceLowestClose is built, from its own StrategyRuleEntity. The list keeps stored
        // order and is empty when no rules are stored. A type number the enum has no name for
        // shows as that number in the exception message.
        rankingRules = [.. entity.RankingRules.Select(rule => (StrategyRankingRuleType)rule.RuleType switch
        {
            StrategyRankingRuleType.GainSinceLowestClose => new GainSinceLowestCloseRule(rule),
            var ruleType => throw new NotSupportedException($"Ranking rule {ruleType}"),
        })];
        // Entry and exit filters go through the same factory, so both accept only
        // SimpleMovingAverage_Position and keep their stored order.
        positionEntryFilterRules = CreateFilterRules(entity.PositionEntryFilterRules);
        positionExitFilterRules = CreateFilterRules(entity.PositionExitFilterRules);
    }

    /// <summary>
    /// Handlers are dropped, so changing Name or any other setting raises no notification.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public StrategyEntity InternalEntity { get; }
    public IReadOnlyList<IPortfolio> Portfolios { get; }
    /// <summary>
    /// Setting replaces only this object's reference; the entity's BenchmarkInstrumentId is left as
    /// it was.
    /// </summary>
    public IInstrument BenchmarkInstrument { get; set; }
    public int StrategyId => InternalEntity.StrategyId;
    public int Id => StrategyId;
    public string Name { get => InternalEntity.Name; set => InternalEntity.Name = value; }
    public string Description { get => InternalEntity.Description; set => InternalEntity.Description = value; }
    public double InitialAmount { get => InternalEntity.InitialAmount; set => InternalEntity.InitialAmount = value; }
    public DateDefinitionType DateFromDefinitionType { get => InternalEntity.DateFromDefinitionType; set => InternalEntity.DateFromDefinitionType = value; }
    public DateTime DateFromUserDefined { get => InternalEntity.DateFromUserDefined; set => InternalEntity.DateFromUserDefined = value; }
    public DateDefinitionType DateToDefinitionType { get => InternalEntity.DateToDefinitionType; set => InternalEntity.DateToDefinitionType = value; }
    public DateTime DateToUserDefined { get => InternalEntity.DateToUserDefined; set => InternalEntity.DateToUserDefined = value; }
    /// <summary>
    /// Both calculated dates are default(DateTime) until UpdateDateRange is called, and nothing
    /// else sets them.
    /// </summary>
    public DateTime DateFromCalculated { get; private set; }
    public DateTime DateToCalculated { get; private set; }
    /// <summary>
    /// Read from the entity only; none of the setters here update it.
    /// </summary>
    public DateTime DefinitionLastModified => InternalEntity.DefinitionLastModified;
    public StrategyType StrategyType => StrategyType.Basic;
    /// <summary>
    /// Unlike the settings above, these two live only on this object and are not written to the
    /// entity.
    /// </summary>
    public StrategyBacktestMode StrategyBacktestMode { get; set; }
    public IBacktestResult? LastResult { get; set; }
    public IStrategyInstrument Instrument => NullStrategyInstrument.Default;
    /// <summary>
    /// Returns null, as do OrderConfiguration, EnterPositionReplacementRule and
    /// ParameterizedSearchRule, so callers must check before using them.
    /// </summary>
    public IInSamplePeriodsContext InSamplePeriodsContext => null!;
    /// <summary>
    /// Lazy: each enumeration walks every portfolio again. Distinct uses the instruments' equality,
    /// so with Instrument an instrument held by two portfolios, or listed twice in one, appears
    /// once; portfolios {X, Y} and {Y} give X, Y.
    /// </summary>
    public IEnumerable<IInstrument> AllInstruments => Portfolios.SelectMany(portfolio => portfolio.PortfolioInstruments).Select(portfolioInstrument => portfolioInstrument.Instrument).Distinct();
    /// <summary>
    /// Enumerates AllInstruments fully; true only for exactly one distinct instrument, and false
    /// when there are none.
    /// </summary>
    public bool HasSingleInstrument => AllInstruments.Count() == 1;
    /// <summary>
    /// Creates a new PortfolioRankablePeriods over the same portfolios on each read.
    /// </summary>
    public IRankablePeriods RankablePeriods => new PortfolioRankablePeriods(Portfolios);
    public bool IsPseudoIntradayTest => false;
    public bool IsUserDefined => true;
    public bool CanChangeName => true;

    public IPositionConfigurationRule PositionConfiguration { get; }
    public IStrategySystemRule SystemRule { get; }
    public IStrategyOrderRule OrderEntryRule { get; }
    public IStrategyOrderRule OrderExitRule { get; }
    public IWeightedStrategyRuleList<IStrategyRankingRule> RankingRules => rankingRules;
    public IStrategyRuleList<IStrategyFilterRule> PositionEntryFilterRules => positionEntryFilterRules;
    public IStrategyRuleList<IStrategyFilterRule> PositionExitFilterRules => positionExitFilterRules;
    public IOrderConfigurationRule OrderConfiguration => null!;
    public IStrategyEnterPositionReplacementRule EnterPositionReplacementRule => null!;
    public IParameterizedSearchRule ParameterizedSearchRule => null!;
    /// <summary>
    /// Each of these lists is created empty once per instance; this strategy builds no rules of
    /// these kinds.
    /// </summary>
    public IStrategyRuleList<IStrategyPropertyRule> PropertyRules { get; } = new RuleList<IStrategyPropertyRule>();
    public IWeightedStrategyRuleList<IParameterizedSearchFitnessRule> ParameterizedSearchFitnessRules { get; } = new WeightedRuleList<IParameterizedSearchFitnessRule>();
    public IStrategyRuleList<IParameterizedSearchExitRule> ParameterizedSearchExitRules { get; } = new RuleList<IParameterizedSearchExitRule>();

    public IStrategyRules AllRules => throw new NotSupportedException();
    public bool IsInitialized => throw new NotSupportedException();
    public int TotalListedInstrumentCount => throw new NotSupportedException();
    public int TotalDelistedInstrumentCount => throw new NotSupportedException();
    public StrategyAccessLevel AccessLevel => throw new NotSupportedException();
    public bool IsLicensed => throw new NotSupportedException();
    public bool IsDateRangeValid => throw new NotSupportedException();
    public string DataProviders => throw new NotSupportedException();
    public OriginatingBacktestResultReference OriginatingBacktestResultReference { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool IsValid => throw new NotSupportedException();
    public string Error => throw new NotSupportedException();
    public string this[string columnName] => throw new NotSupportedException();

    /// <summary>
    /// The calculated dates span the trading dates of the strategy's instruments.
    /// </summary>
    public void UpdateDateRange()
    {
        // Both use the instruments' local FirstTradingDate and LatestTradingDate, which stay
        // MinValue until Instrument.UpdateTradingDates runs, so one instrument not yet updated
        // pulls DateFromCalculated to MinValue. No instruments give MinValue for both dates. With
        // X on days 10–50 and Y on days 20–80, the range is days 10–80.
        DateFromCalculated = AllInstruments.Select(instrument => instrument.FirstTradingDate).DefaultIfEmpty(DateTime.MinValue).Min();
        DateToCalculated = AllInstruments.Select(instrument => instrument.LatestTradingDate).DefaultIfEmpty(DateTime.MinValue).Max();
    }

    /// <summary>
    /// Checks only for an empty or blank name, with no uniqueness check unlike PortfolioValidator;
    /// error is null exactly when true is returned.
    /// </summary>
    public bool IsNameValid(string name, [NotNullWhen(false)] out string? error)
    {
        error = string.IsNullOrWhiteSpace(name) ? "A strategy needs a name." : null;
        return error == null;
    }

    /// <summary>
    /// Only another StrategyBasic with the same StrategyId is equal; GetHashCode returns that id,
    /// so hashing agrees with Equals.
    /// </summary>
    public bool Equals(IStrategy? other) => other is StrategyBasic strategy && strategy.StrategyId == StrategyId;

    public override bool Equals(object? obj) => Equals(obj as IStrategy);

    public override int GetHashCode() => StrategyId;

    public void Dispose()
    {
    }

    public void ResetSerializedRankingRules() => throw new NotSupportedException();

    public void ReplaceSystemRule(StrategySystemRuleType ruleType) => throw new NotSupportedException();

    public void ReplaceOrderEntryRule(StrategyOrderRuleType ruleType) => throw new NotSupportedException();

    public void ReplaceOrderExitRule(StrategyOrderRuleType ruleType) => throw new NotSupportedException();

    public void ReplaceEnterPositionReplacementRule(StrategyEnterPositionReplacementRuleType ruleType) => throw new NotSupportedException();

    public void ReplaceParameterizedSearchRule(ParameterizedSearchRuleType ruleType) => throw new NotSupportedException();

    public IStrategyPropertyRule AddPropertyRule(StrategyPropertyRuleType ruleType) => throw new NotSupportedException();

    public void RemovePropertyRule(IStrategyPropertyRule rule) => throw new NotSupportedException();

    public IStrategyRankingRule AddRankingRule(StrategyRankingRuleType ruleType) => throw new NotSupportedException();

    public void RemoveRankingRule(IStrategyRankingRule rule) => throw new NotSupportedException();

    public IStrategyFilterRule AddPositionEntryFilterRule(StrategyFilterRuleType ruleType) => throw new NotSupportedException();

    public void RemovePositionEntryFilterRule(IStrategyFilterRule rule) => throw new NotSupportedException();

    public IStrategyFilterRule AddPositionExitFilterRule(StrategyFilterRuleType ruleType) => throw new NotSupportedException();

    public void RemovePositionExitFilterRule(IStrategyFilterRule rule) => throw new NotSupportedException();

    public IParameterizedSearchFitnessRule AddParameterizedSearchFitnessRule(MetricType metricType) => throw new NotSupportedException();

    public void RemoveParameterizedSearchFitnessRule(IParameterizedSearchFitnessRule rule) => throw new NotSupportedException();

    public IParameterizedSearchExitRule AddParameterizedSearchExitRule(ParameterizedSearchExitRuleType ruleType) => throw new NotSupportedException();

    public void RemoveParameterizedSearchExitRule(IParameterizedSearchExitRule rule) => throw new NotSupportedException();

    public void ReplaceAllParameterizableRules(IStrategySystemRule sourceSystemRule, IStrategyOrderRule sourceOrderEntryRule, IStrategyOrderRule sourceOrderExitRule, IStrategyEnterPositionReplacementRule sourceEnterPositionReplacementRule,
        IPositionConfigurationRule sourcePositionConfigurationRule, IEnumerable<IStrategyPropertyRule> sourcePropertyRules, IEnumerable<IStrategyFilterRule> sourcePositionEntryRules,
        IEnumerable<IStrategyFilterRule> sourcePositionExitRules, IEnumerable<IStrategyRankingRule> sourceRankingRules) => throw new NotSupportedException();

    public void Replace(IPortfolio originalPortfolio, IPortfolio newPortfolio) => throw new NotSupportedException();

    public void AddPortfolios(IEnumerable<IPortfolio> portfolios) => throw new NotSupportedException();

    public void RemovePortfolio(IPortfolio portfolio) => throw new NotSupportedException();

    public void RemovePortfolios(IEnumerable<IPortfolio> portfolios) => throw new NotSupportedException();

    public void RemoveAllPortfolios() => throw new NotSupportedException();

    public bool IsParentFor(IStrategy strategy) => throw new NotSupportedException();

    public void Replace(IInstrument oldInstrument, IInstrument newInstrument) => throw new NotSupportedException();

    public void CopyFromStrategyDefinition(IStrategy source) => throw new NotSupportedException();

    public bool IsValidFor(StrategyUsage category) => throw new NotSupportedException();

    public IPropertyErrors<StrategyUsage> GetErrorsFor(StrategyUsage category) => throw new NotSupportedException();

    public IPropertyErrors<StrategyUsage> CopyErrors(string? prefix = null, StrategyUsage? category = null) => throw new NotSupportedException();

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();

    /// <summary>
    /// MarketOrder is the only order rule built, for entry and exit alike; any other type throws
    /// with the type in the message.
    /// </summary>
    private static IStrategyOrderRule CreateOrderRule(StrategyOrderRuleType ruleType) => ruleType switch
    {
        StrategyOrderRuleType.MarketOrder => new MarketOrderRule(),
        _ => throw new NotSupportedException($"Order rule {ruleType}"),
    };

    /// <summary>
    /// Casts each stored RuleType to StrategyFilterRuleType and passes the stored rule to the new
    /// rule object; the collection expression fills the RuleList in stored order.
    /// </summary>
    private static RuleList<IStrategyFilterRule> CreateFilterRules(IEnumerable<StrategyRuleEntity> rules) => [.. rules.Select(rule => (StrategyFilterRuleType)rule.RuleType switch
    {
        StrategyFilterRuleType.SimpleMovingAverage_Position => new SimpleMovingAveragePositionRule(rule),
        var ruleType => throw new NotSupportedException($"Filter rule {ruleType}"),
    })];
}
