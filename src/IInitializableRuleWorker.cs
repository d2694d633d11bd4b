using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that is initialized with a position controller.
/// </summary>
internal interface IInitializableRuleWorker : IStrategyRuleWorker
{
    /// <summary>
    /// Supplies the position controller through a method instead of the constructor.
    /// </summary>
    void Initialize(IPositionController positionController);
}
