using System;

namespace MileNia.Shared.Api.Domain
{
   /// <summary>
   /// Numbers are implicit, from None as 0 to Other as 11. Reordering or inserting members shifts
   /// the number of every member after it.
   /// </summary>
   public enum InstrumentDelistReason
   {
      None,
      AcquisitionPublic,
      ExchangeSwitch,
      Rename,
      AcquisitionPrivate,
      Bankruptcy,
      RemovedFromListing,
      Unknown,
      Duplicate,
      UseCsiAlternative,
      BadData,
      Other,
   }

   /// <summary>
   /// Unverified is 0, so an unset status reads as Unverified.
   /// </summary>
   public enum InstrumentSourceStatus
   {
      Unverified,

      Unavailable,

      Listed,

      Delisted
   }

   /// <remarks>
   /// Note that this falgs value is serialized as an string in local storage so the order should not be changed without also creating a
   /// business database script to manually migrate local databases.
   /// </remarks>
   public enum InstrumentDataProvider
   {
      /// <summary>
      /// The attribute carries a display name and whether intraday data is supported. Only Csi and
      /// CryptoDataDownload set it to true. No member uses 2.
      /// </summary>
      [DataProvider("Unknown", isIntradaySupported: false)]
      Unknown = 0,

      [DataProvider("Yahoo", isIntradaySupported: false)]
      Yahoo = 1,

      /// <remarks>
      /// In Back Office this file was just called Barchart, but this is misleading
      /// because some customers may be downloading single instruments from barchart
      /// but they are not intended to be synchronized data, so they aren't marked
      /// as the source. Therefore the flag value needs to represent the source
      /// system that includes all metadata and pricedata (not intended for customer sync (i.e Yahoo))
      /// so it is specifically Strategy.
      /// </remarks>
      [DataProvider("Strategy", isIntradaySupported: false)]
      Strategy = 3,

      [DataProvider("CSI", isIntradaySupported: true)]
      Csi = 4,

      [DataProvider("cryptodatadownload.com", isIntradaySupported: true)]
      CryptoDataDownload = 5,
   }

   /// <summary>
   /// The remote id and the redirect id are nullable. Every other id is a plain int that defaults
   /// to 0.
   /// </summary>
   public interface IAvailableInstrument
   {
      int? RemoteInstrumentId { get; set; }
      string Symbol { get; set; }
      int HistoricSymbolIndex { get; set; }
      string Name { get; set; }
      InstrumentDataProvider DefaultProvider { get; set; }
      int? RedirectToInstrumentId { get; set; }
      InstrumentDelistReason DelistReason { get; set; }
      InstrumentSourceStatus Status { get; set; }
      DateTime RemoteFirstTradingDate { get; set; }
      DateTime RemoteLatestTradingDate { get; set; }
      int PricePrecision { get; set; }
      int EquityTypeId { get; set; }
      int IndustryId { get; set; }
      int ExchangeId { get; set; }
      int SectorId { get; set; }
      int CurrencyId { get; set; }
      DateTime LastResetUtc { get; set; }
      int TickSizePilotGroupId { get; set; }
      /// <summary>
      /// This is a flags combination of InstrumentMetaSettings, not a single value.
      /// </summary>
      InstrumentMetaSettings MetaFlags { get; set; }
   }
}
