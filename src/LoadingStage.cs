/// <summary>
/// The loading phases. Each phase except Unknown carries a progress weight, and the weights sum to
/// 350. Price history is the largest at 80, and settings, currencies and exchanges together weigh
/// 30 of the 350.
/// </summary>
internal enum LoadingStage
{
    Unknown = 0,
    [ProgressWeight(10)]
    LoadingSettings = 1,
    [ProgressWeight(10)]
    LoadingCurrencies = 2,
    [ProgressWeight(10)]
    LoadingExchanges = 3,
    [ProgressWeight(20)]
    LoadingStrategies = 4,
    [ProgressWeight(30)]
    LoadingDividends = 5,
    [ProgressWeight(20)]
    LoadingSplits = 6,
    [ProgressWeight(30)]
    LoadingInstruments = 7,
    [ProgressWeight(60)]
    LoadingPortfolios = 8,
    [ProgressWeight(80)]
    LoadingPriceHistory = 9,
    [ProgressWeight(30)]
    LoadingFundamentals = 10,
    [ProgressWeight(10)]
    LoadingTradingCalendars = 11,
    [ProgressWeight(20)]
    LoadingBenchmarks = 12,
    [ProgressWeight(20)]
    LoadingRules = 13,
}
