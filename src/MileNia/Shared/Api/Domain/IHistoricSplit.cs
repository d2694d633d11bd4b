/*
 * A share split for an instrument: the old and new share counts on a date.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IHistoricSplit
   {
      int InstrumentId { get; set; }
      DateTime ExDividendDate { get; set; }
      int OldShares { get; set; }
      int NewShares { get; set; }
   }
}
