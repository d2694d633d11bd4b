using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that is given a setter for position entry filters.
/// </summary>
internal interface IEntryFilterSetterRuleWorker : IStrategyRuleWorker
{
    /// <summary>
    /// The setter takes the instrument context and a bool entry filter value.
    /// </summary>
    void InitializePositionEntryFilterSetter(Action<IEodInstrumentContext, bool> setter);
}
