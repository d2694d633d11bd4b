using System;

namespace MileNia.Shared.Api.Domain
{
   /// <summary>
   /// Bit 0 (value 1) is unused and the first flag is 2. HasFlag(None) is always true, so test real
   /// bits.
   /// </summary>
   [Flags]
   public enum InstrumentMetaSettings
   {
      None = 0,
      VolumeIn10000 = 1 << 1,
      StockExchangeStats = 1 << 2,
      PseudoIntradayData = 1 << 3,

      // Indicates whether constituent data can be downloaded from barchart
      // typically in conjunction with the IndexComponent MetaData category.
      DownloadConstituentsFromBarchart = 1 << 4,

      // Indicates whether historic nav data can be downloaded from barchart
      DownloadNavDataFromBarchart = 1 << 5,

      PseudoInvertedData = 1 << 6
   }
}
