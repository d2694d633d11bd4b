using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules.RankingRules;

/// <summary>
/// Scores each instrument by the gain of its close over the lowest close of the period.
/// </summary>
internal sealed class GainSinceLowestCloseWorker : IScoreRuleWorker
{
    private readonly int period;
    private readonly double weight;
    private readonly Dictionary<int, double> gains = [];
    private Action<IEodInstrumentContext, int> setScore = (_, _) => { };

    internal GainSinceLowestCloseWorker(int period, double weight)
    {
        this.period = period;
        this.weight = weight;
    }

    public void Initialize(Action<IEodInstrumentContext, int> setScore) => this.setScore = setScore;

    public Action<IOhlcvAdjusted> CreateCalculateScoreMethod(int index, IInstrument instrument)
    {
        var closes = RecentCloses.Over(period);
        return eodData => gains[index] = eodData.AdjustedClose / closes(eodData).Min() - 1;
    }

    /// <summary>
    /// Ranks the day's instruments by their gain: of n instruments the lowest gain scores 1 and the
    /// highest n, and each adds its score times the rule's weight to its weighted score.
    /// </summary>
    public void AddWeightedRankingScore(IEodContext context, ICurrentPositions currentPositions)
    {
        var ranked = context.RankableInstruments
            .Where(instrumentContext => !instrumentContext.ExcludeFromRanking && gains.ContainsKey(instrumentContext.InstrumentIndex))
            .OrderBy(instrumentContext => gains[instrumentContext.InstrumentIndex])
            .ToList();

        for (var score = 1; score <= ranked.Count; score++)
        {
            setScore(ranked[score - 1], score);
            ranked[score - 1].WeightedScore += weight * score;
        }
    }
}
