/*
 * Names the kinds of saved search filters, each with a numeric value.
 */
namespace MileNia.Logic.Domain;

public enum SearchFilterType
{
    PropertyRules = 1,

    RankingRules = 2,

    EntryFilterRules = 3,

    ExitFilterRules = 4,

    Portfolios = 5,

    Strategies = 6,

    /// <summary>
    /// Value 7 is skipped; the members after this one have no number, so they continue from 8 and
    /// take 9, 10 and 11.
    /// </summary>
    TopResultsColumns = 8,

    ParameterizedSearchExitRules,

    ParameterizedSearchFitnessRules,

    IndicatorDataSources,
}
