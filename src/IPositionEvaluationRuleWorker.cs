using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that evaluates positions.
/// </summary>
internal interface IPositionEvaluationRuleWorker : IExitFilterSetterRuleWorker, IStrategyRuleWorker
{
    /// <summary>
    /// The worker is also an exit filter setter, so evaluation can set exit filters.
    /// </summary>
    void EvaluatePosition(IPositionDateInfo positionDateInfo, IEodInstrumentContext context);
}
