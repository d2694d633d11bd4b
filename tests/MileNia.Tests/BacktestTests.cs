/*
 * Runs the backtest runner on small hand-made price histories and checks entries, exits, next-day
 * signals and metrics. Prices are stored per instrument from the Monday of TestStore onwards.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using static TestStore;

public sealed class BacktestTests : IDisposable
{
    private readonly TestStore store = new();

    public void Dispose() => store.Dispose();

    /// <summary>
    /// Passes BacktestOptions for a user-initiated run with two flags off and null, and null! as
    /// the third argument.
    /// </summary>
    private IBacktestResult Backtest(IStrategyBasic strategy)
        => store.Context.Resolve<IBacktestRunner>().ExecuteBacktest(strategy, new BacktestOptions(BacktestExecutionMode.UserInitiatedBacktest, false, false, null), null!, CancellationToken.None);

    /// <summary>
    /// A position whose opening info is itself is the day it was opened. That day yields symbol,
    /// date and opening value rounded to cents.
    /// </summary>
    private static IEnumerable<(string, DateTime, double)> Entries(IBacktestResult result)
        => result.PositionHistory.Positions.Where(position => ReferenceEquals(position.OpeningPositionDateInfo, position))
            .Select(position => (position.Position.Instrument.Symbol, position.TradingDate, Math.Round(position.PositionValueAtOpen, 2)));

    [Fact]
    public void RotatesIntoTheBestRankedInstrumentAtTheNextOpen()
    {
        // Gains over the lowest close of two days: AAA leads on Tuesday and Wednesday, BBB on
        // Thursday, AAA again on Friday.
        store.StoreInstrument("AAA", (10, 10), (10, 11), (11.5, 12), (12, 12), (12.2, 12.5));
        store.StoreInstrument("BBB", (10, 10), (10, 10), (10, 10.5), (10.5, 13), (13.2, 12.5));

        var result = Backtest(store.StoreStrategy(1, [GainSinceLowestClose(2)]));

        // Trading starts on Tuesday and the result ends on Friday.
        Assert.Equal((Monday.AddDays(1), Monday.AddDays(4)), (result.DateRange.TradeRange.Start, result.DateRange.EndDate));
        // AAA is entered on Wednesday with the whole 10000. BBB is entered on Friday with AAA's
        // proceeds, 10000 * 12.2 / 11.5 ≈ 10608.70.
        Assert.Equal([("AAA", Monday.AddDays(2), 10000), ("BBB", Monday.AddDays(4), Math.Round(10000 * 12.2 / 11.5, 2))], Entries(result));
        var exit = result.PositionHistory.FinalTradePositions.Single(position => position.IsExitPosition);
        // AAA is exited on Friday, bought at 11.5 and sold at 12.2, a gain of about 6.09%.
        Assert.Equal(("AAA", Monday.AddDays(4), 12.2 / 11.5 - 1, "Not among the best 1"), (exit.Position.Instrument.Symbol, exit.TradingDate, exit.PositionGainAtOpen, exit.ExitReason));
        Assert.Equal("BBB", result.CurrentPositions.Positions.Single(position => !position.IsExitPosition).Position.Instrument.Symbol);

        Assert.True(result.HasEntryOrExitSignals);
        // For the next day BBB is sold and AAA bought, since AAA leads again on Friday.
        Assert.Equal([("BBB", "Sell"), ("AAA", "Buy")], result.TradeSignals.EntryAndExit.Select(signal => (signal.Instrument.Symbol, signal.ActionDescription)));

        // BBB, bought at 13.2, is valued at 12.5: 10608.70 * 12.5 / 13.2 ≈ 10046.11, a total
        // return of about 0.46%.
        var finalAmount = 10000 * 12.2 / 11.5 * 12.5 / 13.2;
        var metrics = result.MetricData.Read(metric => metric.BacktestValueAS);
        Assert.Equal(finalAmount, metrics[MetricType.TotalAmount], 6);
        Assert.Equal((finalAmount / 10000 - 1) * 100, metrics[MetricType.TotalReturn], 6);
        // The peak is AAA at its Thursday close, 10000 * 12 / 11.5 ≈ 10434.78, so the largest
        // drawdown is about 3.72%.
        Assert.Equal((1 - finalAmount / (10000 * 12 / 11.5)) * 100, metrics[MetricType.DrawdownSizeMax], 6);
        Assert.Equal((3, 2, 100), (metrics[MetricType.TradeCount], metrics[MetricType.PositionCount], metrics[MetricType.WinningPositionPercentage]));
    }

    [Fact]
    public void FiltersAdmitEntriesAboveTheAverageAndExitBelowItLeavingUnfilledSlotsInCash()
    {
        // Two-day averages: BBB closes below its average on Tuesday and may not be entered, so
        // AAA takes one slot and the other stays cash; BBB enters on Thursday with that cash, and
        // AAA, below its average on Thursday, is exited on Friday.
        store.StoreInstrument("AAA", (10, 10), (10, 11), (11, 12), (12, 11), (11, 11));
        store.StoreInstrument("BBB", (10, 10), (10, 9), (9, 9.5), (10, 10), (10, 10));

        // Two slots, with two-day averages as both entry filter and exit filter.
        var result = Backtest(store.StoreStrategy(2, [GainSinceLowestClose(2)], [SimpleMovingAverage(2)], [SimpleMovingAverage(2)]));

        // Each slot gets half of the 10000.
        Assert.Equal([("AAA", Monday.AddDays(2), 5000), ("BBB", Monday.AddDays(3), 5000)], Entries(result));
        var exit = result.PositionHistory.FinalTradePositions.Single(position => position.IsExitPosition);
        Assert.Equal(("AAA", Monday.AddDays(4), "Exit filter"), (exit.Position.Instrument.Symbol, exit.TradingDate, exit.ExitReason));
        // No buy or sell for the next day; BBB is only held.
        Assert.False(result.HasEntryOrExitSignals);
        Assert.Equal("BBB", result.TradeSignals.HoldSignals.Single().Instrument.Symbol);
    }

    /// <summary>
    /// The weights alone decide which instrument ranks first: 1 and 3 favour the three-day rule and
    /// BBB, 3 and 1 the two-day rule and AAA.
    /// </summary>
    [Theory]
    [InlineData(1, 3, "BBB")]
    [InlineData(3, 1, "AAA")]
    public void WeightedRankingRulesAddTheirWeightedScores(double shortWeight, double longWeight, string best)
    {
        // Over two days AAA gains more, over three days BBB does.
        store.StoreInstrument("AAA", (10, 10), (10, 9), (9, 9.9));
        store.StoreInstrument("BBB", (8, 8), (8, 10), (10, 10.5));

        var result = Backtest(store.StoreStrategy(1, [GainSinceLowestClose(2, shortWeight), GainSinceLowestClose(3, longWeight)]));

        Assert.Equal((best, "Buy"), result.TradeSignals.EntryAndExit.Select(signal => (signal.Instrument.Symbol, signal.ActionDescription)).Single());
    }

    [Fact]
    public void AStrategyWhoseInstrumentsHaveNoPricesCannotBeBacktested()
    {
        store.Repositories.InstrumentEntityRepository.Save(new InstrumentEntity { RemoteInstrumentId = 501, Symbol = "AAA" });

        // Backtesting a strategy whose instruments have no prices throws, with a message naming
        // the strategy.
        var error = Assert.Throws<InvalidOperationException>(() => Backtest(store.StoreStrategy(1, [GainSinceLowestClose(2)])));

        Assert.Contains("'Rotation' have no prices", error.Message);
    }
}
