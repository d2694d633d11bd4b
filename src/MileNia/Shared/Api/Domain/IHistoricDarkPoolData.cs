/*
 * One day's volumes for an instrument, held as three pairs of short and total counts labelled
 * FNSQ, FNYX and FORF. The counts are long values.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IHistoricDarkPoolData
   {
      int InstrumentId { get; set; }
      DateTime Date { get; set; }
      long FNSQShortVolume { get; set; }
      long FNSQTotalVolume { get; set; }
      long FNYXShortVolume { get; set; }
      long FNYXTotalVolume { get; set; }
      long FORFShortVolume { get; set; }
      long FORFTotalVolume { get; set; }
   }
}
