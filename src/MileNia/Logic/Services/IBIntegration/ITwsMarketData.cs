/*
 * Declares TWS error codes and the market data contract. Every TwsErrorCode member carries an
 * explicit value, so a code's meaning comes from its number and not from its place in the list.
 * ITwsMarketData pairs an instrument with a delayed-data flag and ask, bid, last, high, low, close
 * and open prices, and reports changes through INotifyPropertyChanged.
 */
using MileNia.Logic.Engine.Domain;
using System.ComponentModel;

namespace MileNia.Logic.Services.IBIntegration
{
    /// <summary>
    /// Going by member names, the ranges group as follows: 100 to 168 order and request validation,
    /// 200 to 203 contract and order rejections, 300 to 354 request parsing, market depth and
    /// account settings, 382 to 481 precautionary limits and permissions, 501 to 507 the
    /// connection, 1100 to 1300 link status, 2100 to 2219 notices, and five-digit codes client-side
    /// conditions.
    /// </summary>
    public enum TwsErrorCode
    {
        /// <summary>
        /// Listed first although its value is 139; because every value is explicit, moving lines
        /// changes nothing, and converting 139 yields ParsingError wherever the member sits.
        /// </summary>
        ParsingError = 139,
        /// <summary>
        /// The 100 to 168 block skips 108, 112, 127, 128, 130, 149 and 150; for example
        /// (TwsErrorCode)108 still holds 108 but has no name, so ToString gives "108" and
        /// Enum.IsDefined returns false.
        /// </summary>
        MaxMessageRatePerSecondExceeded = 100,
        MaxNumberOfTickersReached = 101,
        DuplicateTickerId = 102,
        DuplicateOrderId = 103,
        CannotModifyFilledOrder = 104,
        OrderBeingModifiedDoesNotMatchOriginalOrder = 105,
        CannotTransmitOrderId = 106,
        CannotTransmitIncompleteOrder = 107,
        PriceIsOutsideAllowableRange = 109,
        PriceNotConformingToMinimumPriceVariation = 110,
        TimeInForceTypeIsInvalid = 111,
        TimeInForceShouldBeDayForMocAndLocOrders = 113,
        RelativeOrdersAreValidForStocksOnly = 114,
        RelativeOrdersForUSStocksInvalidExchange = 115,
        CannotTransmitOrderToDeadExchange = 116,
        BlockOrderSizeMustBeAtLeast50 = 117,
        VwapOrdersMustBeRoutedThroughVwapExchange = 118,
        OnlyVwapOrdersMayBePlacedOnVwapExchange = 119,
        VwapCutOffTimeHasPassed = 120,
        InvalidBdFlagForOrder = 121,
        NoRequestTagForOrder = 122,
        NoRecordAvailableForContractId = 123,
        NoMarketRuleAvailableForContractId = 124,
        BuyPriceMustBeTheSameAsBestAskingPrice = 125,
        SellPriceMustBeTheSameAsBestBiddingPrice = 126,
        VwapOrdersMustBeSubmittedAtLeastThreeMinutesBeforeTheStartTime = 129,
        SweepToFillFlagAndDisplaySizeAreOnlyValidForUsStocksRoutedThroughSmart = 131,
        OrderCannotBeTransmittedWithoutClearingAccount = 132,
        SubmitNewOrderFailed = 133,
        ModifyOrderFailed = 134,
        CancelOrderFailed = 135,
        CancelOrderNotAllowed = 136,
        VWapOrderCanNoLongerBeCancelled = 137,
        CouldNotParseTickerRequest = 138,
        SizeValueShouldBeAnInteger = 140,
        PriceValueShouldBeADouble = 141,
        InstitutionCustomerAccountDoesNotHaveAccountInfo = 142,
        RequestIdIsNotAnIntegerNumber = 143,
        OrderSizeDoesNotMatchTotalShareAllocation = 144,
        EntryFieldValidationError = 145,
        InvalidTriggerMethod = 146,
        ConditionalContractInfoIsIncomplete = 147,
        InvalidConditionalOrderType = 148,
        UserNameRequiredForOrderTransmission = 151,
        HiddenOrderNotAllowed = 152,
        EfpCanOnlyBeLimitOrders = 153,
        OrderCannotBeTransmittedForHaltedSecurity = 154,
        SizeOpOrderMustHaveUserNameAndAccount = 155,
        SizeOpOrderMustGoToIbsx = 156,
        OrderCanBeEitherIcebergOrDiscretionary = 157,
        TrailAndTrailStopOrdersMustHaveAbsoluteOffsetAmountOrOffsetPercentage = 158,
        PercentOffsetValueOutOfRange = 159,
        SizeValueCannotBeZero = 160,
        OrderCannotBeCancelled = 161,
        HistoricalMarketDataServiceErrorMessage = 162,
        PercentagePrecautionaryLimitExceeded = 163,
        NoMarketDataAvailableToCheckPricePercentViolations = 164,
        HistoricalMarketDataServiceQueryMessage = 165,
        HistoricalMarketDataServiceNotAvailableForExpiredContract = 166,
        VwapOrderTimeMustBeInTheFuture = 167,
        DiscretionaryAmountDoesNotConformToMinimumPriceVariation = 168,
        /// <summary>
        /// 200 to 203 form a contiguous block with no gaps.
        /// </summary>
        SecurityDefinitionNotFoundOrAmbiguous = 200,
        OrderRejected = 201,
        OrderCancelled = 202,
        SecurityNotAvailableOrAllowedForAccount = 203,
        /// <summary>
        /// 300 to 354 run contiguously except 318, which has no member.
        /// </summary>
        CannotFindEIdWithTickerId = 300,
        InvalidTickerAction = 301,
        ErrorParsingStopTickerString = 302,
        InvalidAction = 303,
        InvalidAccountValueAction = 304,
        RequestParsingError = 305,
        ErrorProcessingDdeRequest = 306,
        InvalidRequestTopic = 307,
        MaxNumberOfPagesReached = 308,
        MaxNumberOfMarketDepthRequestsReached = 309,
        CannotFindSubscribedMarketDepthWithTickerId = 310,
        OrderOriginIsInvalid = 311,
        CombinationContractDetailsInvalid = 312,
        ComboLegDetailsDetailsInvalid = 313,
        ComboLegDetailsRequired = 314,
        StockComboLegsAreRestrictedToSmartOrderRouting = 315,
        MarketDepthDataHasBeenHalted = 316,
        MarketDepthDataHasBeenReset = 317,
        InvalidLogLevel = 319,
        ServerErrorWhenReadingApiRequest = 320,
        ValidateApiRequestError = 321,
        ServerErrorWhenProcessingApiClientRequest = 322,
        ServerErrorWithCause = 323,
        ServerErrorWhenReadingDdeRequest = 324,
        DiscretionaryOrdersNotSupportedForThisCombinationOfExchangeAndOrderType = 325,
        UnableToConnectAsClientIdIsAlreadyInUse = 326,
        AutoBindTwsOrdersPropertyOnlyForClientIdZero = 327,
        TrailStopOrdersCanOnlyBeAttachedToLimitOrStopLimitOrders = 328,
        CannotChangeToTheNewOrderType = 329,
        CannotRequestManagedAccountsList = 330,
        NoManagedAccounts = 331,
        OrderProfileAccountCodesAreInvalid = 332,
        InvalidShareAllocationSyntax = 333,
        InvalidGoodTillDateOrder = 334,
        DeltaOutOfRange = 335,
        InvalidTimeOrTimeZone = 336,
        InvalidDateTimeOrTimeZone = 337,
        GoodAfterTimeOrdersAreCurrentlyDisabledOnThisExchange = 338,
        FuturesSpreadAreNoLongerSupported = 339,
        InvalidImprovementAmountForBoxAuctionStrategy = 340,
        /// <summary>
        /// Member names must be unique, so this second code for an out-of-range delta (341, beside
        /// 335) carries a 2 suffix; InvalidDateTimeOrTimeZone2 at 343 versus 337 follows the same
        /// rule.
        /// </summary>
        DeltaOutOfRange2 = 341,
        PeggedOrderNotSupportedOnThisExchange = 342,
        InvalidDateTimeOrTimeZone2 = 343,
        AccountIsNotFAAccount = 344,
        GenericComboIsNotSupportedForFAAccount = 345,
        AccountIsNotInstitutionalOrAwayClearingAccount = 346,
        InvalidShortSaleSlotValue = 347,
        OrderNotAShortSale = 348,
        GenericComboDoesNotSupportGoodAfterAttribute = 349,
        MinimumQuantityNotSupportedForBestComboOrder = 350,
        RegularTradingHoursOnlyFlagIsNotValidForThisOrder = 351,
        ShortSaleSlotValueOf2RequiresLocation = 352,
        ShortSaleSlotValueOf1RequiresNoLocation = 353,
        RequestedMarketDataNotSubscribed = 354,
        TickPrecautionaryLimitExceeded = 382,
        SizePrecautionaryLimitExceeded = 383,
        ValuePrecautionaryLimitExceeded = 451,
        NoTradingPermission = 460,
        OrderSizeReduced = 481,
        /// <summary>
        /// 501 to 507 concern the connection itself; 505 and 506 have no member.
        /// </summary>
        AlreadyConnected = 501,
        FailedToConnect = 502,
        TwsOutOfDate = 503,
        NotConnected = 504,
        BadMessageLength = 507,
        /// <summary>
        /// 1101 and 1102 separate a restore with data loss from a plain restore after the 1100
        /// loss.
        /// </summary>
        ConnectionBetweenIBAndTwsLost = 1100,
        ConnectionBetweenIBAndTwsRestoredWithDataLoss = 1101,
        ConnectionBetweenIBAndTwsRestored = 1102,
        ConnectionDroppedDueToTwsSocketPortReset = 1300,
        ApiClientHasBeenUnsubscribedFromAccountData = 2100,
        ClientsAlreadySubscribedToDifferentAccount = 2101,
        UnableToModifyOrderAsItIsStillBeingProcessed = 2102,
        MarketDataFarmDisconnected = 2103,
        MarketDataConnectionEstablishedNotification = 2104,
        HistoricMarketDataFarmConnectionIsBroken = 2105,
        HistoricMarketDataFarmConnectionEstablishedNotification = 2106,
        HistoricMarketDataFarmConnectionIsDormant = 2107,
        MarketDataFarmConnectionIsDormantNotification = 2108,
        OrderEventWarning = 2109,
        ConnectionBetweenTwsAndServerIsBroken = 2110,
        /// <summary>
        /// 2219 sits before 2137 and 2152 in the list; the order is irrelevant because each value
        /// is explicit.
        /// </summary>
        MarketDataFarmIsConnecting = 2219,
        CrossSideWarning = 2137,
        MarketDepthSmartDepthExchanges = 2152,
        SecurityDefDataFarmConnectionIsBroken = 2157,
        SecurityDefDataFarmConnectionOK = 2158,
        /// <summary>
        /// Five-digit codes name client-side conditions such as a non-socket operation or missing
        /// market data subscriptions.
        /// </summary>
        NonSocketOperationAttempted = 10038,
        FailedToRequestMatchingSymbols = 10159,
        RequestedMarketDataNotSubscribedNotification = 10167,
        DelayedMarketDataNotEnabled = 10168
    }

    /// <summary>
    /// All members are getters, so consumers cannot change the quotes; they learn of new values
    /// through the PropertyChanged event inherited from INotifyPropertyChanged.
    /// </summary>
    public interface ITwsMarketData : INotifyPropertyChanged
    {
         IInstrument Instrument { get; }
        /// <summary>
        /// Tells consumers whether the prices below are delayed rather than live.
        /// </summary>
        bool IsDelayed { get; }
        /// <summary>
        /// Ask and bid form the current quote; last, high, low, close and open describe traded
        /// prices.
        /// </summary>
        double AskPrice { get; }
        double BidPrice { get; }
        double LastPrice { get; }
        double HighPrice { get; }
        double LowPrice { get; }
        double ClosePrice { get; }
        double OpenPrice { get; }
    }
}
