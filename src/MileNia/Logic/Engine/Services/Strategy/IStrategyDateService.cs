/*
 * One method giving a strategy's backtest date range from a benchmark instrument, a flag and an
 * optional override.
 */
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Services.Strategy;

internal interface IStrategyDateService
{
    IBacktestDateRange CalculateBacktestDateRange(IStrategyBasic strategy, IInstrument benchmarkInstrument, bool ignoreUserDefinedDates, IBacktestDateRange? dateRangeOverride);
}
