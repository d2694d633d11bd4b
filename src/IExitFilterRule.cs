using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule that sets position exit filters.
/// </summary>
internal interface IExitFilterRule : IExitFilterSetterRuleWorker, IStrategyRuleWorker
{
    /// <summary>
    /// Returns a delegate that takes an end of day context and sets exit filters.
    /// </summary>
    Action<IEodContext> CreateSetPositionExitFiltersMethod();
}
