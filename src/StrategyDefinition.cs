/*
 * Stands in for "no strategy" wherever an IStrategyRuleBased is expected, holding no rules,
 * instruments, dates or results, and is reached through the single shared Default instance.
 * Getters return fixed values: false, zero, empty text, DateTime.MinValue, null-object
 * instruments, freshly built empty rule lists, or null! for single rules and contexts. Setters and
 * mutating methods discard their input, and the Add methods return null! without adding anything.
 * Equality counts null and any StrategyDefinition as the same strategy, so callers can test for
 * the placeholder with Equals or MatchesStrategy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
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

/// <summary>
/// The private constructor leaves Default as the only instance, so a type check and a reference
/// check against Default give the same answer.
/// </summary>
internal sealed class StrategyDefinition : IStrategyRuleBased
{
    /// <summary>
    /// Both accessors discard the handler, so subscribing keeps no reference to the subscriber and
    /// no change notification is ever raised.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    /// <summary>
    /// Never assigned after construction, so ParentStrategies yields null at runtime despite its
    /// non-nullable type.
    /// </summary>
    private readonly IReadOnlyCollection<IStrategy> _parentStrategies = null!;

    private StrategyDefinition()
    {
    }

    public bool IsPseudoIntradayTest => false;

    public bool IsInitialized => false;

    /// <summary>
    /// The explicit IElement.Id maps to StrategyId, which is 0, the same value GetHashCode returns.
    /// </summary>
    int IElement.Id => StrategyId;

    public int StrategyId => 0;

    public bool IsUserDefined => false;

    public bool CanChangeName => false;

    public IReadOnlyCollection<IStrategy> ParentStrategies => _parentStrategies;

    public IStrategySystemRule SystemRule => null!;

    public IStrategyOrderRule OrderEntryRule => null!;

    public IStrategyOrderRule OrderExitRule => null!;

    public IStrategyEnterPositionReplacementRule EnterPositionReplacementRule => null!;

    public IPositionConfigurationRule PositionConfiguration => null!;

    public IOrderConfigurationRule OrderConfiguration => null!;

    /// <summary>
    /// Each read builds a new empty list, so two reads return different objects and anything put
    /// into a returned list is gone on the next read; the other rule-list properties below behave
    /// the same way.
    /// </summary>
    public IWeightedStrategyRuleList<IStrategyRankingRule> RankingRules => new WeightedRuleList<IStrategyRankingRule>();

    public IStrategyRuleList<IStrategyPropertyRule> PropertyRules => new RuleList<IStrategyPropertyRule>();

    public IStrategyRuleList<IStrategyFilterRule> PositionEntryFilterRules => new RuleList<IStrategyFilterRule>();

    public IStrategyRuleList<IStrategyFilterRule> PositionExitFilterRules => new RuleList<IStrategyFilterRule>();

    public IParameterizedSearchRule ParameterizedSearchRule => null!;

    public IWeightedStrategyRuleList<IParameterizedSearchFitnessRule> ParameterizedSearchFitnessRules => new WeightedRuleList<IParameterizedSearchFitnessRule>();

    public IStrategyRuleList<IParameterizedSearchExitRule> ParameterizedSearchExitRules => new RuleList<IParameterizedSearchExitRule>();

    /// <summary>
    /// The setter discards the value, so Name always reads back "No Strategy", the same text
    /// IsNameValid hands out as its error.
    /// </summary>
    public string Name { get => "No Strategy"; set { } }

    public string Description { get => string.Empty; set { } }

    public bool IsDateRangeValid => false;

    /// <summary>
    /// Both date ends report Calculated with DateTime.MinValue, and UpdateDateRange does nothing,
    /// so IsDateRangeValid stays false.
    /// </summary>
    public DateDefinitionType DateFromDefinitionType { get => DateDefinitionType.Calculated; set { } }

    public DateTime DateFromCalculated => DateTime.MinValue;

    public DateTime DateFromUserDefined { get => DateTime.MinValue; set { } }

    public DateDefinitionType DateToDefinitionType { get => DateDefinitionType.Calculated; set { } }

    public DateTime DateToCalculated => DateTime.MinValue;

    public DateTime DateToUserDefined { get => DateTime.MinValue; set { } }

    public IInstrument BenchmarkInstrument { get => NullInstrument.Default; set { } }

    public IBacktestResult LastResult { get => null!; set { } }

    public string Error => string.Empty;

    public StrategyAccessLevel AccessLevel => default;

    public IInSamplePeriodsContext InSamplePeriodsContext { get; } = null!;

    /// <summary>
    /// InitialAmount and StrategyBacktestMode are the only auto-properties with setters, so values
    /// written to them are kept on the shared Default instance and are seen by every caller.
    /// </summary>
    public double InitialAmount { get; set; }

    public bool IsLicensed => false;

    public IStrategyInstrument Instrument => NullStrategyInstrument.Default;

    public StrategyType StrategyType => StrategyType.Basic;

    public StrategyBacktestMode StrategyBacktestMode { get; set; }

    public string DataProviders => string.Empty;

    public bool HasSingleInstrument => false;

    public int TotalListedInstrumentCount => 0;

    public int TotalDelistedInstrumentCount => 0;

    public IEnumerable<IInstrument> AllInstruments => Array.Empty<IInstrument>();

    public IRankablePeriods RankablePeriods { get; } = null!;

    public StrategyEntity InternalEntity { get; } = null!;

    public OriginatingBacktestResultReference OriginatingBacktestResultReference { get => default; set { } }

    /// <summary>
    /// AllRules uses the shared EmptyStrategyRules null object, unlike the single-rule properties
    /// above, which return null!.
    /// </summary>
    public IStrategyRules AllRules { get; } = EmptyStrategyRules.Default;

    public DateTime DefinitionLastModified { get; } = DateTime.MinValue; // Never changes and never will

    bool IValidatable.IsValid => false;

    /// <summary>
    /// Created once when the type is initialized; every placeholder reference points here.
    /// </summary>
    internal static StrategyDefinition Default { get; } = new();

    /// <summary>
    /// Reports no error for any column name, even though IValidatable.IsValid is false.
    /// </summary>
    public string this[string columnName] => string.Empty;

    public bool Equals(IStrategy? other) => MatchesStrategy(other);

    /// <summary>
    /// Only IStrategy values reach the typed overload, so Equals((object)null) is false while
    /// Equals((IStrategy?)null) is true through MatchesStrategy.
    /// </summary>
    public override bool Equals(Object? other) => other is IStrategy strategy && Equals(strategy);

    /// <summary>
    /// A constant hash of 0 agrees with equality, because every instance that compares equal is a
    /// StrategyDefinition and hashes to 0.
    /// </summary>
    public override int GetHashCode() => StrategyId;

    /// <summary>
    /// Every name is rejected, and the out value is always set, so the NotNullWhen(false) contract
    /// holds.
    /// </summary>
    public bool IsNameValid(string name, [NotNullWhen(false)] out string error) { error = "No Strategy"; return false; }

    public void UpdateDateRange() { }

    public void BeginEdit() { }

    public void EndEdit() { }

    public void SuspendPropertyChangedNotifications(bool suspend = true) { }

    public void ResumePropertyChangedNotifications() { }

    public void ReplaceSystemRule(StrategySystemRuleType type) { }

    public void ReplaceOrderEntryRule(StrategyOrderRuleType type) { }

    public void ReplaceOrderExitRule(StrategyOrderRuleType type) { }

    public void ReplaceEnterPositionReplacementRule(StrategyEnterPositionReplacementRuleType type) { }

    public void ReplaceParameterizedSearchRule(ParameterizedSearchRuleType type) { }

    /// <summary>
    /// Nothing is added, so PropertyRules stays empty and the caller receives null!; the other Add
    /// methods below work the same way.
    /// </summary>
    public IStrategyPropertyRule AddPropertyRule(StrategyPropertyRuleType type) => null!;

    public void RemovePropertyRule(IStrategyPropertyRule rule) { }

    public IStrategyRankingRule AddRankingRule(StrategyRankingRuleType type) => null!;

    public void RemoveRankingRule(IStrategyRankingRule rule) { }

    public IStrategyFilterRule AddPositionEntryFilterRule(StrategyFilterRuleType type) => null!;

    public void RemovePositionEntryFilterRule(IStrategyFilterRule rule) { }

    public IStrategyFilterRule AddPositionExitFilterRule(StrategyFilterRuleType type) => null!;

    public void RemovePositionExitFilterRule(IStrategyFilterRule rule) { }

    public IParameterizedSearchFitnessRule AddParameterizedSearchFitnessRule(MetricType metricToMinimizeWhenReoptimizing) => null!;

    public void RemoveParameterizedSearchFitnessRule(IParameterizedSearchFitnessRule rule) { }

    public IParameterizedSearchExitRule AddParameterizedSearchExitRule(ParameterizedSearchExitRuleType type) => null!;

    public void RemoveParameterizedSearchExitRule(IParameterizedSearchExitRule rule) { }

    /// <summary>
    /// The source is ignored, so copying into Default leaves it unchanged.
    /// </summary>
    public void CopyFromStrategyDefinition(IStrategy source) { }

    public void ReplaceAllParameterizableRules(IStrategySystemRule systemRule, IStrategyOrderRule orderEntryRule, IStrategyOrderRule orderExitRule, IStrategyEnterPositionReplacementRule enterPositionReplacementRule,
                                               IPositionConfigurationRule positionConfiguration, IEnumerable<IStrategyPropertyRule> propertyRules,
                                               IEnumerable<IStrategyFilterRule> positionEntryFilterRules, IEnumerable<IStrategyFilterRule> positionExitfilterRules, IEnumerable<IStrategyRankingRule> rankingRules) { }

    public void Replace(IInstrument oldInstrument, IInstrument newInstrument) { }

    public void ResetSerializedRankingRules() { }

    /// <summary>
    /// Dispose does nothing, so the shared Default stays usable after any caller disposes it.
    /// </summary>
    public void Dispose() { }

    /// <summary>
    /// Every usage is invalid, yet GetErrorsFor and CopyErrors return new, empty error sets, so
    /// callers see a failed check with no listed errors.
    /// </summary>
    public bool IsValidFor(StrategyUsage category) => false;

    public IPropertyErrors<StrategyUsage> GetErrorsFor(StrategyUsage category) => new PropertyErrors<StrategyUsage>();
    
    public IPropertyErrors<StrategyUsage> CopyErrors(string? toProperty = null, StrategyUsage? category = null) => new PropertyErrors<StrategyUsage>();

    public bool IsParentFor(IStrategy strategy) => false;

    /// <summary>
    /// Looks only at the argument, never at the instance: null gives true, Default gives true, and
    /// any other IStrategy gives false. Equals delegates here, so Default.Equals(x) depends on x
    /// alone.
    /// </summary>
    internal static bool MatchesStrategy(IStrategy? strategy) => strategy == null || strategy is StrategyDefinition;
}
