/*
 * Net asset value and its premium for an instrument on one date.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IHistoricNav
   {
      int InstrumentId { get; set; }
      DateTime Date { get; set; }
      double NetAssetValue { get; set; }
      double NetAssetValuePremium { get; set; }
   }
}
