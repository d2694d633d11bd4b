/*
 * One trading day's bar: raw open, high, low, close and volume, an adjustment factor, and adjusted
 * open, high, low and close prices.
 */
using System;

namespace MileNia.Logic.Engine.Domain;

public interface IOhlcvAdjusted
{
    DateTime TradingDate { get; }
    double Open { get; }
    double High { get; }
    double Low { get; }
    double Close { get; }
    long Volume { get; }
    double AdjustmentFactor { get; }
    double AdjustedOpen { get; }
    double AdjustedHigh { get; }
    double AdjustedLow { get; }
    double AdjustedClose { get; }
}
