/*
 * Enumerates product features as fixed integer codes, grouped by name prefix into privileges,
 * strategy rule kinds, search kinds and a high range of license, version, address and default
 * entries. Every member has an explicit number, so moving or inserting members leaves existing
 * codes unchanged, while changing a number changes which name any stored or exchanged integer maps
 * to. Codes are neither contiguous nor sorted within a group, and declaration order carries no
 * meaning.
 */
namespace MileNia.Shared.Security.Licensing;

public enum ProductFeature
{
    /// <summary>
    /// Zero is the enum's default, so an unset ProductFeature field or a cast of 0 reads as None.
    /// </summary>
    None = 0,

    /// <summary>
    /// Privilege codes share one number space with the rule codes below, interleaved: 26 to 28 here
    /// and ranking codes 31 to 35 both fall in the gap between filter codes 10 and 39.
    /// </summary>
    Privileges_CanUseMultiStrategies = 26,
    Privileges_CanAccessPbbc = 27,
    Privileges_CanUseShortPositions = 28,
    Privileges_CanViewReleaseNotes = 62,
    Privileges_CanViewMostRecentMonth = 67,
    Privileges_CanUseMetaStrategies = 81,
    Privileges_CanCopyLicensedStrategies = 82,
    Privileges_CanExportIBBasketFiles = 91,
    Privileges_CanUseLimitExitOrders = 106,
    Privileges_CanSeeRulesUncloaked = 109,
    /// <summary>
    /// Numbered 108 although declared after 109.
    /// </summary>
    Privileges_DivineEngine_HasAccess = 108,
    Privileges_DivineEngine_CanRunEvolutionarySearchLocally = 127,
    Privileges_DivineEngine_CanGenerateCyberCodeLocally = 158,
    Privileges_DivineEngine_CanGenerateCyberCodeTheBoss = 166,
    Privileges_TheBoss_HasAccess = 125,
    Privileges_TheBoss_HasFreeMonthlyCredits = 126,
    Privileges_CanUseAutomaticIBTrading = 139,
    Privileges_CanUseNavDataBeta = 174,
    Privileges_CanUseFundflowDataBeta = 200,
    Privileges_CanUseScriptingEngine = 362,
    Privileges_CanUseShortSaleVolumeData = 452,
    Privileges_CanUseDarkPoolData = 452,

    /// <summary>
    /// Filter rule codes start at 2 and skip numbers, for example 58 between 57 and 59 and all of
    /// 11 to 38, before jumping past 90.
    /// </summary>
    StrategyFilterRule_AverageTradedAmount = 2,
    StrategyFilterRule_CashEquivalentScore = 3,
    StrategyFilterRule_LowestClose_Position = 4,
    StrategyFilterRule_LowestClose_Index = 5,
    StrategyFilterRule_SimpleMovingAverage_Position = 6,
    StrategyFilterRule_SimpleMovingAverage_Index = 7,
    StrategyFilterRule_PortfolioPositionLimit = 8,
    StrategyFilterRule_PriceRange_Position = 9,
    StrategyFilterRule_VolatilityRange = 10,
    StrategyFilterRule_ATRDropRebound = 39,
    StrategyFilterRule_IndexCorrelation = 40,
    StrategyFilterRule_KaufmanEfficiencyRatio = 41,
    StrategyFilterRule_NATRFromSMA = 42,
    StrategyFilterRule_PositionDuration = 43,
    StrategyFilterRule_SurpriseDay = 44,
    StrategyFilterRule_RateOfChange_Index = 45,
    StrategyFilterRule_Retracement = 46,
    StrategyFilterRule_PortfolioThreshold = 47,
    StrategyFilterRule_TopNThreshold = 48,
    StrategyFilterRule_InstrumentPublicAge = 49,
    StrategyFilterRule_RSI = 50,
    StrategyFilterRule_IndexATRSpread = 51,
    StrategyFilterRule_SmartMoneyIndicator = 52,
    StrategyFilterRule_MovingAverageCrossOver = 53,
    StrategyFilterRule_Beta_Index = 54,
    StrategyFilterRule_PerfectStop = 55,
    StrategyFilterRule_VolatilityRangePercentile_Position = 56,
    StrategyFilterRule_VolatilityRangePercentile_Index = 57,
    StrategyFilterRule_VolatilityChange_Index = 59,
    StrategyFilterRule_VolatilityChange_Position = 60,
    StrategyFilterRule_PriceRange_Index = 93,
    StrategyFilterRule_MALimitOrderSell = 105,
    StrategyFilterRule_PrimitivePattern = 107,
    StrategyFilterRule_RateOfChange_Position = 120,
    StrategyFilterRule_AroonOscillator = 121,
    StrategyFilterRule_BollingerBands = 122,
    StrategyFilterRule_ChandeMomentumOscillator = 123,
    StrategyFilterRule_AveragePercentRange = 124,
    StrategyFilterRule_FixedATRStop = 141,
    StrategyFilterRule_MovingAveragePersistence = 142,
    StrategyFilterRule_StochasticOscillator = 144,
    StrategyFilterRule_MovingAverageConvergenceDivergence = 145,
    StrategyFilterRule_Weekday = 153,
    StrategyFilterRule_GP = 156,
    StrategyFilterRule_ChaikinOscillator = 167,
    StrategyFilterRule_StrategyInMarket = 168,
    StrategyFilterRule_HiLoOverTime = 175,
    StrategyFilterRule_AllTimeHiLo = 176,

    /// <summary>
    /// The last two ranking codes sit one above the filter rules of the same names:
    /// MovingAveragePersistence is 142 as a filter and 143 here, and GP is 156 and 157.
    /// </summary>
    StrategyRankingRule_ImpulseScore = 12,
    StrategyRankingRule_Volatility = 13,
    StrategyRankingRule_IndexCorrelation = 31,
    StrategyRankingRule_AtrDistanceBelowSma = 32,
    StrategyRankingRule_PBPatternScore = 33,
    StrategyRankingRule_IndexAtrSpread = 34,
    StrategyRankingRule_GainSinceLowestClose = 35,
    StrategyRankingRule_MovingAveragePersistence = 143,
    StrategyRankingRule_GP = 157,

    StrategyPropertyRule_Slippage = 15,
    StrategyPropertyRule_SmartMoneyIndicator = 37,
    StrategyPropertyRule_VolatilityEqualizer = 38,
    StrategyPropertyRule_SkipTopNRankingInstruments = 92,

    StrategyOrderRule_MarketOrder = 17,
    StrategyOrderRule_NAtrLimitOrder = 30,
    StrategyOrderRule_PercentageLimitOrder = 187,

    StrategySystemRule_Rotational = 19,
    StrategySystemRule_Continuous = 29,

    StrategyEnterPositionReplacementRules_EnterCashEquivalentPosition = 74,
    StrategyEnterPositionReplacementRules_EnterCashPosition = 75,

    ParameterizedSearchRules_RandomSearch = 129,
    ParameterizedSearchRules_EvolutionarySearch = 131,

    /// <summary>
    /// From 90000 up, names describe license, version and availability entries instead of
    /// privileges or rules; 90009 is taken by PBLicenseUpgradeAddress further down, and this run
    /// resumes at 90010.
    /// </summary>
    AvailableVersion = 90000,
    AvailableVersionLocation = 90001,
    AvailableVersionChecksum = 90002,
    LicenseRequestDate = 90003,
    LicenseExpired = 90004,
    LicenseExpirationDate = 90005,
    MileNiaAccess = 90006,
    DevelopmentProductFeatures = 90007,
    PrereleaseProductFeatures = 90008,

    IsAvailableVersionMandatory = 90010,
    VersionNoLongerSupported = 90011,
    VersionNoLongerSupportedLocation = 90012,

    MaxLicenseCount = 90013,
    MaxLicenseCountExceeded = 90014,

    /// <summary>
    /// Address codes are not confined to the 91000 range: renewal is 96000, the highest code in the
    /// enum, and the upgrade and compute credits addresses are 90009 and 90015.
    /// </summary>
    ApplicationTitle = 91000,
    PBForumAddress = 91001,
    PBLicenseRenewalAddress = 96000,
    PBLicenseUpgradeAddress = 90009,
    PBLicensePurchaseComputeCreditsAddress = 90015,
    PBDownloadAddress = 91016,
    PBLostPasswordAddress = 91017,
    PBForumIconAddress = 91018,

    /// <summary>
    /// Defaults and further contact and notification entries run without gaps from 91100 to 91114.
    /// </summary>
    DefaultBenchmark = 91100,
    DefaultCashEquivalent = 91101,
    DefaultShortEquivalent = 91102,
    DefaultUnboundedIndexInstrument = 91103,
    DefaultBoundedIndexInstrument = 91104,
    PBSupportMail = 91105,
    PBNotificationsUnsubscribeAddress = 91106,
    PBPrivacyPolicyAddress = 91107,
    PBHomepageAddress = 91108,
    PBChatbotAddress = 91109,
    PBMailRobotMascotAddress = 91110,
    PBLowCreditEmailContactName = 91111,
    PBLowCreditEmailContactEmail = 91112,
    PBLowCreditEmailContactPhone = 91113,
    PBEnabledNotificationTypes = 91114,

    ApiSource = 95000,
}
