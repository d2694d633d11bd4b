/*
 * One report row of long, short and open-interest position counts for each data source and report
 * date. The counts are split into futures-and-options totals and futures-only totals.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   /// <summary>
   /// Numbers are implicit, with SP500 as 0, Emini as 1 and Bonds10Years as 2. Inserting a member
   /// before the end shifts the members after it.
   /// </summary>
   public enum CotDataSource
   {
      SP500,
      Emini,
      Bonds10Years
   }

   public interface IHistoricCotData
   {
      int RecordId { get; set; }
      CotDataSource DataSource { get; set; }
      DateTime ReportDate { get; set; }
      int FuturesAndOptionsCommercialPositionsLong { get; set; }
      int FuturesAndOptionsCommercialPositionsShort { get; set; }
      int FuturesAndOptionsNonReportablePositionsLong { get; set; }
      int FuturesAndOptionsNonReportablePositionsShort { get; set; }
      int FuturesAndOptionsOpenInterest { get; set; }
      int FuturesOnlyCommercialPositionsLong { get; set; }
      int FuturesOnlyCommercialPositionsShort { get; set; }
      int FuturesOnlyNonReportablePositionsLong { get; set; }
      int FuturesOnlyNonReportablePositionsShort { get; set; }
      int FuturesOnlyOpenInterest { get; set; }
   }
}
