/*
 * Generic metadata records grouped by category. A record may point to a parent record, and may be
 * flagged as deleted or as its category's default.
 */
namespace MileNia.Shared.Api.Domain
{
   /// <summary>
   /// Numbers are explicit and not contiguous; for example, Industry is 2 and EquityType is 5.
   /// </summary>
   public enum MetaDataCategory
   {
      Industry = 2,
      EquityType = 5,
      Currency = 9,
      Country = 10,
      StockExchange = 11,
      Sector = 12,
      TickSizePilotGroup = 15,
      PortfolioProvider = 16,
      DataAvailabilitySchedule = 17,
   }

   public interface IMetaData
   {
      int RecordId { get; set; }
      MetaDataCategory Category { get; set; }
      string Name { get; set; }
      string Data { get; set; }
      string Code { get; set; }
      int? ParentRecordId { get; set; }
      bool IsDeleted { get; set; }
      bool IsCategoryDefault { get; set; }
   }
}
