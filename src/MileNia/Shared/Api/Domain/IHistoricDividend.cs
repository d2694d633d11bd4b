/*
 * A dividend and capital gain for an instrument, keyed by ex-dividend date.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IHistoricDividend
   {
      int InstrumentId { get; set; }
      DateTime ExDividendDate { get; set; }
      double Dividend { get; set; }
      double CapitalGain { get; set; }
   }
}
