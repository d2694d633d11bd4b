using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that filters position exits for an instrument.
/// </summary>
internal interface IExitFilterRuleWorker : IStrategyRuleWorker
{
    /// <summary>
    /// Returns a predicate for one instrument that is evaluated against each adjusted bar for exit
    /// filtering.
    /// </summary>
    Func<IOhlcvAdjusted, bool> CreateSetPositionExitFilterMethod(IInstrument instrument);
}
