/*
 * Declares a rule worker that receives a score setter for instrument contexts, builds indexed
 * per-instrument calculators over adjusted OHLCV bars, and adds weighted ranking scores using
 * current positions.
 */
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.StrategyRules;

/// <summary>
/// Describes a rule worker that calculates scores.
/// </summary>
internal interface IScoreRuleWorker : IStrategyRuleWorker
{
    void Initialize(Action<IEodInstrumentContext, int> setScore);

    Action<IOhlcvAdjusted> CreateCalculateScoreMethod(int index, IInstrument instrument);

    void AddWeightedRankingScore(IEodContext context, ICurrentPositions currentPositions);
}
