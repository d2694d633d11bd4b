using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// The instruments a backtest ranks, in the order of their instrument index.
/// </summary>
internal sealed class HistoricDataContext : IHistoricDataContext
{
    internal HistoricDataContext(IReadOnlyList<WeightedInstrument> instruments)
    {
        Instruments = instruments;
    }

    public IReadOnlyList<WeightedInstrument> Instruments { get; }
    public IReadOnlyList<IInstrument> NonRankableInstruments => [];
    public IReadOnlyList<IIndicatorDataSource> IndicatorDataSources => [];
    public int Count => Instruments.Count;
}
