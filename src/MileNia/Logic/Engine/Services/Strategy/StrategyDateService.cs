using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Services.Strategy;

/// <summary>
/// A backtest trades from the strategy's user-defined first date, or else from the first date its
/// rules have looked back far enough, until its user-defined last date, or else the last date with
/// prices; the dates are those on which its instruments have prices.
/// </summary>
internal sealed class StrategyDateService : IStrategyDateService
{
    private readonly ITradingDateService tradingDateService;

    internal StrategyDateService(ITradingDateService tradingDateService)
    {
        this.tradingDateService = tradingDateService;
    }

    public IBacktestDateRange CalculateBacktestDateRange(IStrategyBasic strategy, IInstrument benchmarkInstrument, bool ignoreUserDefinedDates, IBacktestDateRange? dateRangeOverride)
    {
        if (dateRangeOverride != null)
        {
            return dateRangeOverride;
        }

        var tradingDates = tradingDateService.GetTradingDates(strategy.AllInstruments);
        var lookbackDates = strategy.RankingRules.Select(rule => rule.Period)
            .Concat(strategy.PositionEntryFilterRules.Concat(strategy.PositionExitFilterRules).Select(rule => rule.Period))
            .DefaultIfEmpty(1).Max() - 1;
        var from = !ignoreUserDefinedDates && strategy.DateFromDefinitionType == DateDefinitionType.UserDefined ? strategy.DateFromUserDefined : DateTime.MinValue;
        var to = !ignoreUserDefinedDates && strategy.DateToDefinitionType == DateDefinitionType.UserDefined ? strategy.DateToUserDefined : DateTime.MaxValue;

        var first = Math.Max(lookbackDates, tradingDates.Count(date => date < from));
        var last = tradingDates.Count(date => date <= to) - 1;
        if (first > last)
        {
            throw new InvalidOperationException($"The instruments of strategy '{strategy.Name}' have no prices to backtest on after a lookback of {lookbackDates} trading dates.");
        }

        var start = Math.Max(0, first - lookbackDates);
        return new BacktestDateRange(tradingDates.Skip(start).Take(last - start + 1).ToList(), first - start, tradingDateService.GetNextTradingDate(tradingDates[last]));
    }
}
