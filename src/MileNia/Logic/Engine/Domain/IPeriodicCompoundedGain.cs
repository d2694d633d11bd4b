/*
 * Compounded gain of the backtest and of its benchmark as of one trading date.
 */
using System;

namespace MileNia.Logic.Engine.Domain;

public interface IPeriodicCompoundedGain
{
    DateTime TradingDate { get; }
    double BacktestCompoundedGain { get; }
    double BenchmarkCompoundedGain { get; }
}
