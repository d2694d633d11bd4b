/*
 * Funding settings for a trading strategy: a read-only mode plus settable amounts and percentages,
 * each with a maximum.
 */
using MileNia.Logic.Engine.Trading;

internal interface IFundingSettings {
    TradingStrategyFundingMode FundingMode { get; }
    double FundingAmount { get; set; }
    double FundingAmountMax { get; set; }
    double FundingPercentage { get; set; }
    double FundingPercentageMax { get; set; }
}
