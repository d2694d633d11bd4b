/*
 * One trading day's open, high, low, close and volume for an instrument. The adjustment factor and
 * adjusted prices are read-only, so the implementation supplies them.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IHistoricEodData
   {
      int InstrumentId { get; set; }
      DateTime TradingDate { get; set; }
      double Open { get; set; }
      double High { get; set; }
      double Low { get; set; }
      double Close { get; set; }

      double AdjustmentFactor { get; }
      double AdjustedOpen { get; }
      double AdjustedHigh { get; }
      double AdjustedLow { get; }
      double AdjustedClose { get; }
      long Volume { get; set; }
   }
}
