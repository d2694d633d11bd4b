using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that creates exit orders.
/// </summary>
internal interface IExitOrderRuleWorker : IStrategyRuleWorker
{
    IOrder CreateExitOrder(IInstrument instrument);

    /// <summary>
    /// Decides the fill from a single instrument's end of day context.
    /// </summary>
    bool WillExitOrderBeFilled(IEodInstrumentContext context);
}
