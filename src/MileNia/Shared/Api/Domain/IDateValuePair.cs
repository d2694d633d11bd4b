/*
 * A covariant read-only date and value pair, and a settable indicator reading that redeclares Date
 * and Value with setters.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IDateValuePair<out TValue>
   {
      DateTime Date { get; }
      TValue Value { get; }
   }

   public interface IHistoricIndicatorData : IDateValuePair<double>
   {
      int IndicatorDataSourceId { get; set; }
      DateTime Date { get; set; }
      new double Value { get; set; }
   }
}
