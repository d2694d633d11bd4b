/*
 * Ranks instruments for an end-of-day context and applies enabled ranking rules to current
 * positions.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.DataLoading;

namespace MileNia.Logic.Engine.Backtesting
{
    public interface IRankingEngine
    {
        /// <summary>
        /// excludeList is optional and defaults to null; rankingSize limits the requested list
        /// length.
        /// </summary>
        IReadOnlyList<IRankedInstrumentDescriptor> RankInstruments(IEodContext eodContext, int rankingSize, HashSet<int> excludeList = null);

        void ApplyEnabledRankingRules(IEodContext eodContext, ICurrentPositions currentPositions);
    }
}
