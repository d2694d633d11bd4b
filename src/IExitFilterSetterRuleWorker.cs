using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that is given a setter for position exit filters.
/// </summary>
internal interface IExitFilterSetterRuleWorker : IStrategyRuleWorker
{
    /// <summary>
    /// The setter takes the instrument context and a bool exit filter value.
    /// </summary>
    void InitializePositionExitFilterSetter(Action<IEodInstrumentContext, bool> setter);
}
