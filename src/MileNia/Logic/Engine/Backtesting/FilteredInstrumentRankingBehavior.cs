/*
 * Names how an instrument removed by filtering is treated in ranking.
 */
using System.ComponentModel;

namespace MileNia.Logic.Engine.Backtesting;

public enum FilteredInstrumentRankingBehavior
{
    /// <summary>
    /// The description has a {0} placeholder to be filled by string formatting; the third member
    /// has no description attribute.
    /// </summary>
    [Description("Replaced with {0}")]
    ReplaceWithCashEquivalentRankingPosition,

    [Description("Excluded from ranking")]
    ExcludeFromRanking,
        
    ReplaceRankingPositionWithCashEquivalent
}
