/*
 * A strategy whose behaviour is defined by rules. Single rules (system, order entry and exit,
 * position replacement, parameterized search) are read-only properties that the Replace methods
 * swap by rule type. List rules are created by the Add methods, which return the new rule, and are
 * removed by passing that same instance back. AllRules gives one queryable view over every rule,
 * and the instrument counts and RankablePeriods describe what the rules run on.
 */
using MileNia.Logic.Engine.StrategyRules;
using MileNia.Logic.Engine.StrategyRules.EnterPositionReplacementRules;
using MileNia.Logic.Engine.StrategyRules.FilterRules;
using MileNia.Logic.Engine.StrategyRules.OrderRules;
using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchFitnessRules;
using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchExitRules;
using MileNia.Logic.Engine.StrategyRules.ParameterizedSearchRules;
using MileNia.Logic.Engine.StrategyRules.PropertyRules;
using MileNia.Logic.Engine.StrategyRules.StaticRules.PositionConfiguration;
using MileNia.Logic.Engine.StrategyRules.StaticRules.OrderConfiguration;
using MileNia.Logic.Engine.StrategyRules.SystemRules;
using MileNia.Logic.Engine.StrategyRules.RankingRules;
using MileNia.Logic.Engine.Analyzing;

namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyRuleBased : IStrategy
    {
        bool IsPseudoIntradayTest { get; }
        bool IsInitialized { get; }
        /// <summary>
        /// PositionConfiguration and OrderConfiguration have no Replace method of their own.
        /// PositionConfiguration can change only through ReplaceAllParameterizableRules.
        /// </summary>
        IPositionConfigurationRule PositionConfiguration { get; }
        IOrderConfigurationRule OrderConfiguration { get; }

        IStrategySystemRule SystemRule { get; }
        IStrategyOrderRule OrderEntryRule { get; }
        IStrategyOrderRule OrderExitRule { get; }
        IStrategyEnterPositionReplacementRule EnterPositionReplacementRule { get; }

        IStrategyRuleList<IStrategyPropertyRule> PropertyRules { get; }
        /// <summary>
        /// Ranking rules and fitness rules sit in weighted lists, unlike the plain lists used for
        /// property, filter and exit rules.
        /// </summary>
        IWeightedStrategyRuleList<IStrategyRankingRule> RankingRules { get; }
        /// <summary>
        /// Entry filters and exit filters are separate lists of the same rule interface, so one
        /// StrategyFilterRuleType can appear in either list.
        /// </summary>
        IStrategyRuleList<IStrategyFilterRule> PositionEntryFilterRules { get; }
        IStrategyRuleList<IStrategyFilterRule> PositionExitFilterRules { get; }
        IParameterizedSearchRule ParameterizedSearchRule { get; }
        IWeightedStrategyRuleList<IParameterizedSearchFitnessRule> ParameterizedSearchFitnessRules { get; }
        IStrategyRuleList<IParameterizedSearchExitRule> ParameterizedSearchExitRules { get; }
        IStrategyRules AllRules { get; }

        IEnumerable<IInstrument> AllInstruments { get; }
        bool HasSingleInstrument { get; }
        int TotalListedInstrumentCount { get; } 
        int TotalDelistedInstrumentCount { get; }
        IRankablePeriods RankablePeriods { get; }

        void ResetSerializedRankingRules();

        void ReplaceSystemRule(StrategySystemRuleType ruleType);
        void ReplaceOrderEntryRule(StrategyOrderRuleType ruleType);
        void ReplaceOrderExitRule(StrategyOrderRuleType ruleType);
        void ReplaceEnterPositionReplacementRule(StrategyEnterPositionReplacementRuleType ruleType);
        void ReplaceParameterizedSearchRule(ParameterizedSearchRuleType ruleType);
        
        IStrategyPropertyRule AddPropertyRule(StrategyPropertyRuleType ruleType);
        void RemovePropertyRule(IStrategyPropertyRule rule);

        IStrategyRankingRule AddRankingRule(StrategyRankingRuleType ruleType);
        void RemoveRankingRule(IStrategyRankingRule rule);

        IStrategyFilterRule AddPositionEntryFilterRule(StrategyFilterRuleType ruleType);
        void RemovePositionEntryFilterRule(IStrategyFilterRule rule);
        
        IStrategyFilterRule AddPositionExitFilterRule(StrategyFilterRuleType ruleType);
        void RemovePositionExitFilterRule(IStrategyFilterRule rule);

        /// <summary>
        /// Fitness rules are added by MetricType rather than by a rule-type enum, so each one is
        /// tied to a metric.
        /// </summary>
        IParameterizedSearchFitnessRule AddParameterizedSearchFitnessRule(MetricType metricType);
        void RemoveParameterizedSearchFitnessRule(IParameterizedSearchFitnessRule rule);

        IParameterizedSearchExitRule AddParameterizedSearchExitRule(ParameterizedSearchExitRuleType ruleType);
        void RemoveParameterizedSearchExitRule(IParameterizedSearchExitRule rule);

        /// <summary>
        /// Swaps in the given rule instances in a single call instead of choosing rules by type. It
        /// covers the system rule, both order rules, the replacement rule, the position
        /// configuration, and the property, entry filter, exit filter and ranking lists. Order
        /// configuration, the parameterized search rule, and the fitness and exit rules are not
        /// passed, so they must be changed separately.
        /// </summary>
        void ReplaceAllParameterizableRules(
            IStrategySystemRule sourceSystemRule
            ,IStrategyOrderRule sourceOrderEntryRule
            ,IStrategyOrderRule sourceOrderExitRule
            ,IStrategyEnterPositionReplacementRule sourceEnterPositionReplacementRule
            ,IPositionConfigurationRule sourcePositionConfigurationRule
            ,IEnumerable<IStrategyPropertyRule> sourcePropertyRules 
            ,IEnumerable<IStrategyFilterRule> sourcePositionEntryRules 
            ,IEnumerable<IStrategyFilterRule> sourcePositionExitRules 
            ,IEnumerable<IStrategyRankingRule> sourceRankingRules 
            );
    }
}
