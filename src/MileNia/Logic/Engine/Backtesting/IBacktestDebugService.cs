/*
 * Records backtest inputs and outputs for debugging when tracking is on.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Indicators.Smi.Cot;
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.Backtesting;

public interface IBacktestDebugService
{
    /// <summary>
    /// Lets callers check whether tracking is active before building data to pass in.
    /// </summary>
    bool IsTracking { get; }

    /// <summary>
    /// The overloads cover indicator data, COT data, adjusted price lists per instrument, a
    /// strategy with its date range, and a finished result.
    /// </summary>
    void Track(IIndicatorDataSource indicatorDataSource, IReadOnlyList<IHistoricIndicatorData> list);

    void Track(IReadOnlyList<HistoricCotData> list);

    void Track(int instrumentId, IOhlcvAdjustedRootList list);

    void Track(IStrategy strategy, IBacktestDateRange dateRange);

    void Track(IBacktestResult result);
}
