/*
 * Links an instrument and a historic data category to a data availability schedule id and the
 * first date of that data.
 */
using MileNia.Shared.Api;
using System;

namespace MileNia.Shared.Api.Domain
{
   public interface IInstrumentHistoricDataConfiguration
   {
      int InstrumentId { get; set; }
      HistoricDataCategory HistoricDataCategory { get; set; }
      int DataAvailabilityScheduleId { get; set; }
      DateTime FirstDate { get; set; }
   }
}
