using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that creates entry orders.
/// </summary>
internal interface IEntryOrderRuleWorker : IStrategyRuleWorker
{
    IOrder CreateEntryOrder(IInstrument instrument);

    /// <summary>
    /// Decides the fill from a single instrument's end of day context.
    /// </summary>
    bool WillEntryOrderBeFilled(IEodInstrumentContext context);
}
