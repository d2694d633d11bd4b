using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that filters position entries for an instrument.
/// </summary>
internal interface IEntryFilterRuleWorker : IStrategyRuleWorker
{
    /// <summary>
    /// Returns a predicate for one instrument that is evaluated against each adjusted bar for entry
    /// filtering.
    /// </summary>
    Func<IOhlcvAdjusted, bool> CreateSetPositionEntryFilterMethod(IInstrument instrument);
}
