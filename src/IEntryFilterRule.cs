using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule that sets position entry filters.
/// </summary>
internal interface IEntryFilterRule : IEntryFilterSetterRuleWorker, IStrategyRuleWorker
{
    /// <summary>
    /// Returns a delegate that takes an end of day context and sets entry filters.
    /// </summary>
    Action<IEodContext> CreateSetPositionEntryFiltersMethod();
}
