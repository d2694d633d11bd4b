using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule that sets position exit filters and may run last.
/// </summary>
internal interface IExitFilterLastRule : IExitFilterSetterRuleWorker, IStrategyRuleWorker
{
    /// <summary>
    /// Reports whether this rule asks to run after the other exit filter rules.
    /// </summary>
    bool ExecuteLast { get; }

    Action<IEodContext> CreateSetPositionExitFiltersMethod();
}
