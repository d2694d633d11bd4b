/*
 * Enumerations shared through the API: kinds of remote data, cloud backtest lifecycle states,
 * historic data categories and remote historic data types. Description attributes hold the display
 * text for members. Every member's number is set explicitly, so reordering members does not change
 * their values.
 */
using System.ComponentModel;

namespace MileNia.Shared.Api
{
   /// <summary>
   /// Identifies the kind of payload carried as remote data. Every member except CloudBacktestData
   /// carries a lower-case Description. Numbers 4, 10 and 13 are not used.
   /// </summary>
   public enum RemoteDataType
   {
      [Description("meta data")]
      MetaData = 1,

      [Description("instrument data")]
      AvailableInstruments = 2,

      [Description("indicator data")]
      HistoricCotData = 3,

      [Description("instrument meta data")]
      AvailableInstrumentsLastTraded = 5,

      [Description("release notes")]
      ReleaseNotes = 6,

      [Description("tutorial data")]
      TutorialData = 7,

      [Description("help data")]
      HelpData = 8,

      [Description("licensed strategies")]
      LicensedStrategies = 9,

      [Description("dynamic portfolios")]
      Portfolios = 11,

      CloudBacktestData = 12,

      [Description("indicator data")]
      HistoricIndicatorData = 14,

      [Description("default gp profiles")]
      GPProfiles = 15,

      [Description("historic data availability")]
      InstrumentHistoricDataConfigurations = 16,

      [Description("trading date data")]
      TradingDateData = 17,

      [Description("stream maintenance")]
      StreamMaintenance = 18,

      [Description("licensed instrument updates")]
      LicensedInstrumentUpdates = 19,

      [Description("stream summaries")]
      StreamSummaries = 20,

      [Description("indicator data sources")]
      IndicatorDataSources = 21,

      [Description("bollinger band watcher")]
      BollingerBandWatcher = 22,
   }

   /// <summary>
   /// Lifecycle states of a cloud backtest, grouped in bands of ten. For example, 20 and 21 both
   /// display as Queued, 40 and 42 display as Finishing and Finished, and 60 and 62 display as
   /// Cancelling and Cancelled.
   /// </summary>
   public enum CloudBacktestState
   {
      [Description("Received")]
      New = 0,

      [Description("Preparing")]
      Initializing = 10,

      [Description("Queued")]
      WaitingForAvailableComputeNodes = 20,

      [Description("Queued")]
      QueuedLocally = 21,

      [Description("Running")]
      Running = 30,

      [Description("Finishing")]
      Finishing = 40,

      /// <summary>
      /// Finished and Terminated are the only members this enum marks as final through
      /// CloudBacktestStateProperties.
      /// </summary>
      [Description("Finished")]
      [CloudBacktestStateProperties(isFinalState: true)]
      Finished = 42,

      [Description("Failed")]
      Failed = 50,

      [Description("Cancelling")]
      Terminating = 60,

      [Description("Cancelled")]
      [CloudBacktestStateProperties(isFinalState: true)]
      Terminated = 62
   }

   /// <summary>
   /// Categories of historic series, which IInstrumentHistoricDataConfiguration pairs with an
   /// instrument. Number 7 is not used.
   /// </summary>
   public enum HistoricDataCategory
   {
      OhlcData = 1,
      VolumeData = 2,
      NavData = 3,
      SharesOutstandingData = 4,
      AssetsUnderManagementData = 5,
      FundFlowAssetsUnderManagementRatioData = 6,
      StrategyInMarketData = 8,
      FundflowData = 9,
      ValueSeries = 10,
      FinraShortSaleVolumeData = 11,
      FinraTotalVolumeData = 12,
      FinraShortSaleRatioData = 13,
      FinraLNShortSaleVolumeData = 14,
      DarkPoolData = 15,
      FinraShortSaleRatioDailyChangeData = 16,

      /// <remarks> Used to allow removing HistoricData record when client is no longer syncinc the type </remarks>
      Deprecated = 99,
   }

   /// <summary>
   /// Kinds of historic data fetched remotely, numbered 1 to 4.
   /// </summary>
   public enum RemoteHistoricDataType
   {
      HistoricPriceData = 1,
      HistoricNavData = 2,
      HistoricDarkPoolData = 3,
      HistoricInstrumentBasedIndicatorData = 4
   }
}
