using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules.SystemRules;

internal interface IBacktestSystemRuleWorker : IInitializableRuleWorker
{
    /// <summary>
    /// Runs one trading date through the position controller the worker was initialized with: the
    /// date starts from the previous group (null before the first date), the ranking workers score
    /// the instruments, the worker decides the orders for the next open, and the date is finished
    /// into group.
    /// </summary>
    void ExecuteTradingDate(ITradingDatePositionGroup? previousGroup, ITradingDatePositionGroup group, IEodContext eodContext, IReadOnlyList<IScoreRuleWorker> rankingWorkers);
}
