using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule that sets position entry filters and may run last.
/// </summary>
internal interface IEntryFilterLastRule : IEntryFilterSetterRuleWorker, IStrategyRuleWorker
{
    /// <summary>
    /// Reports whether this rule asks to run after the other entry filter rules.
    /// </summary>
    bool ExecuteLast { get; }

    Action<IEodContext> CreateSetPositionEntryFiltersMethod();
}
