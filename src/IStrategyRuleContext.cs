/*
 * Bundles what a strategy rule reads while it runs: the license, the rule-based strategy, data
 * services for instruments, history and indicators, the trading date service and the client
 * version.
 */
using MileNia.Logic.Engine;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services;

/// <summary>
/// Describes the context in which strategy rules are run.
/// </summary>
internal interface IStrategyRuleContext
{
    ILicenseInfo License { get; }

    IStrategyRuleBased Strategy { get; }

    IInstrumentDataIOService InstrumentDataIOService { get; }

    IHistoricDataIOService HistoricDataIOService { get; }

    IIndicatorDataIOService IndicatorDataIOService { get; }

    ITradingDateService TradingDateService { get; }

    IClientVersion ClientVersion { get; }
}
