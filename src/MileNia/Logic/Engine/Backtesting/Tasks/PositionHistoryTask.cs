/*
 * Loads all price data once into dictionaries keyed by date, and builds each worker's
 * per-instrument method once before the loop. On each date, every instrument with a price bar gets
 * a context filled by the filter methods. Lookback dates stop at that point. Other dates go to the
 * system rule's worker, then get gains computed against the previous group and the benchmark.
 * previousGroup carries the state from one date to the next and ends as the current positions.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.DataLoading;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Trading;

namespace MileNia.Logic.Engine.Backtesting.Tasks;

/// <summary>
/// Steps through the trading dates of a backtest. Each date's prices go to the rule workers of
/// each instrument; after the lookback, the system rule's worker runs the date into a position
/// group, which joins the position history and feeds the metric data collector. The last group
/// gives the current positions and the trade signals for the next trading date.
/// </summary>
internal sealed class PositionHistoryTask : IBacktestStepTask
{
    private readonly IHistoricDataIOService historicDataIOService;
    private readonly IStrategyWorkerContext context;
    private readonly IInstrument benchmarkInstrument;

    internal PositionHistoryTask(IHistoricDataIOService historicDataIOService, IStrategyWorkerContext context, IInstrument benchmarkInstrument)
    {
        this.historicDataIOService = historicDataIOService;
        this.context = context;
        this.benchmarkInstrument = benchmarkInstrument;
    }

    public int TaskSteps => 1;

    public void Execute(BacktestExecutionContext executionContext, IBacktestResult backtestResult, IMetricDataCollector metricDataCollector, Action<string> notifyTaskStepProgress, CancellationToken cancellationToken)
    {
        var snapshot = context.StrategySnapshot;
        var workers = context.WorkerContext;
        // Prices and rankable date ranges are loaded once per instrument. The index order here is
        // the instrument index used by every per-instrument list below.
        var instruments = snapshot.HistoricDataContext.Instruments.Select(weightedInstrument => new
        {
            weightedInstrument.Instrument,
            Prices = GetPrices(weightedInstrument.Instrument),
            RankableDates = snapshot.RankablePeriods.GetRankableDateRangeManager(weightedInstrument.Instrument),
        }).ToList();
        // For each instrument, the end-of-day handlers run first, then each ranking worker's score
        // method, which receives the instrument's index.
        var eodDataMethods = instruments.Select((instrument, index) => workers.EodDataHandlers.Select(handler => handler.CreateHandleEodDataMethod(instrument.Instrument))
            .Concat(workers.RankingWorkers.Select(worker => worker.CreateCalculateScoreMethod(index, instrument.Instrument))).ToList()).ToList();
        var entryFilterMethods = instruments.Select(instrument => workers.InstrumentPositionEntryFilteringWorkers.Select(worker => worker.CreateSetPositionEntryFilterMethod(instrument.Instrument)).ToList()).ToList();
        var exitFilterMethods = instruments.Select(instrument => workers.InstrumentPositionExitFilteringWorkers.Select(worker => worker.CreateSetPositionExitFilterMethod(instrument.Instrument)).ToList()).ToList();
        // Each ranking worker writes its score into the entry of RankDetailsForUI that matches its
        // own position in the list.
        for (var workerIndex = 0; workerIndex < workers.RankingWorkers.Count; workerIndex++)
        {
            // A copy is captured because a for loop shares one variable across iterations;
            // capturing workerIndex directly would leave every callback using the final count.
            var rankDetailIndex = workerIndex;
            workers.RankingWorkers[workerIndex].Initialize((instrumentContext, score) => instrumentContext.RankDetailsForUI[rankDetailIndex] = score);
        }

        var benchmarkPrices = GetPrices(benchmarkInstrument);
        double? firstBenchmarkClose = null;
        double? lastBenchmarkClose = null;
        var positionHistory = new PositionHistory();
        // Null until the first date past the lookback, so the system worker gets no previous group
        // on that date.
        TradingDatePositionGroup? previousGroup = null;

        foreach (var date in context.DateRange)
        {
            cancellationToken.ThrowIfCancellationRequested();

            var instrumentContexts = new List<IEodInstrumentContext>();
            for (var index = 0; index < instruments.Count; index++)
            {
                // An instrument without a bar on this date gets no context and no worker calls.
                if (!instruments[index].Prices.TryGetValue(date.CurrentDate, out var eodData))
                {
                    continue;
                }

                // The third argument is true when the date is not rankable for the instrument. The
                // counts size the context's per-worker entries.
                var instrumentContext = new EodInstrumentContext(index, instruments[index].Instrument, eodData, !instruments[index].RankableDates.IsRankableDate(date.CurrentDate),
                    workers.RankingWorkers.Count, entryFilterMethods[index].Count, exitFilterMethods[index].Count);
                // Workers are fed before the lookback check, so lookback dates build up their
                // history without producing positions.
                eodDataMethods[index].ForEach(method => method(eodData));
                for (var workerIndex = 0; workerIndex < entryFilterMethods[index].Count; workerIndex++)
                {
                    instrumentContext.TogglePositionEntryAllowed(workerIndex, entryFilterMethods[index][workerIndex](eodData));
                }

                for (var workerIndex = 0; workerIndex < exitFilterMethods[index].Count; workerIndex++)
                {
                    instrumentContext.TogglePositionExitRequired(workerIndex, exitFilterMethods[index][workerIndex](eodData));
                }

                instrumentContexts.Add(instrumentContext);
            }

            if (date.IsInLookbackPeriod)
            {
                continue;
            }

            var group = new TradingDatePositionGroup(date, false);
            workers.SystemWorker.ExecuteTradingDate(previousGroup, group, new EodContext(date, instrumentContexts), workers.RankingWorkers);
            // With a previous close of 100000 and today's close of 101000, the gain is 0.01. The
            // first date compares with the initial amount.
            group.BacktestGainSincePreviousClose = group.PortfolioAmountClose / (previousGroup?.PortfolioAmountClose ?? snapshot.InitialAmount) - 1;
            group.BacktestCompoundedGain = group.PortfolioAmountClose / snapshot.InitialAmount - 1;
            // Without a benchmark bar on this date, the daily benchmark gain stays 0 and the last
            // close is kept.
            if (benchmarkPrices.TryGetValue(date.CurrentDate, out var benchmarkEodData))
            {
                firstBenchmarkClose ??= benchmarkEodData.AdjustedClose;
                // The first benchmark bar compares with itself and gives 0.
                group.BenchmarkGainSincePreviousClose = benchmarkEodData.AdjustedClose / (lastBenchmarkClose ?? benchmarkEodData.AdjustedClose) - 1;
                lastBenchmarkClose = benchmarkEodData.AdjustedClose;
            }

            // Nullable arithmetic: before any benchmark bar the division is null and ?? gives 0.
            // With a first close of 200 and a last close of 210, the gain is 210 / 200 - 1 = 0.05.
            group.BenchmarkCompoundedGain = lastBenchmarkClose / firstBenchmarkClose - 1 ?? 0;
            positionHistory.Add(group);
            metricDataCollector.AddPositionHistoryData(group);
            previousGroup = group;
        }

        backtestResult.PositionHistory = positionHistory;
        // At least one date must lie past the lookback, or previousGroup is still null here and
        // this fails.
        backtestResult.CurrentPositions = previousGroup!;
        // Held positions give Hold or Exit signals depending on whether they are ordered out on
        // the next open, and queued entries give Enter signals.
        backtestResult.TradeSignals = new TradeSignals(previousGroup!.Positions.Cast<PositionDateInfo>().Where(position => !position.IsExitPosition)
            .Select(position => new TradeSignal(position, position.IsExitingOnNextOpen ? PositionAction.Exit : PositionAction.Hold))
            .Concat(previousGroup.PositionStartNotifications.Select(position => new TradeSignal(position, PositionAction.Enter))));
        notifyTaskStepProgress?.Invoke($"Positions of {positionHistory.Count} trading dates");
    }

    /// <summary>
    /// Keyed by the date part only; two bars on the same date make ToDictionary throw.
    /// </summary>
    private Dictionary<DateTime, IOhlcvAdjusted> GetPrices(IInstrument instrument)
        => historicDataIOService.GetHistoricEodData(instrument.LocalInstrumentId).ToDictionary(eodData => eodData.TradingDate.Date);
}
