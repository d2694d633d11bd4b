/*
 * Holds the instruments, non-rankable instruments and indicator sources loaded for a backtest.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public interface IHistoricDataContext
{
    /// <summary>
    /// Ranked instruments carry weights; non-rankable ones are kept as a separate list.
    /// </summary>
    IReadOnlyList<WeightedInstrument> Instruments { get; }

    IReadOnlyList<IInstrument> NonRankableInstruments { get; }

    IReadOnlyList<IIndicatorDataSource> IndicatorDataSources { get; }

    int Count { get; }
}
