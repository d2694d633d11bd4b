/*
 * Creates the step tasks of a backtest. The position history task gets the historic data service
 * kept at construction, together with the worker context and the instrument. The metrics task gets
 * only the strategy snapshot.
 */
using MileNia.Logic.Engine.Backtesting.Tasks;
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.FeatureBundles;
using MileNia.Logic.Engine.Services;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class BacktestTaskFactory
{
    private readonly IHistoricDataIOService historicDataIOService;

    internal BacktestTaskFactory(IHistoricDataIOService historicDataIOService, ITradingDateService tradingDateService, IInstrumentDataIOService instrumentDataIOService, DefaultInstrumentProvider instrumentProvider)
    {
        this.historicDataIOService = historicDataIOService;
    }

    /// <summary>
    /// Each call returns a new task instance.
    /// </summary>
    internal IBacktestStepTask CreatePositionHistoryTask(IStrategyWorkerContext context, IInstrument instrument, bool firstFlag, bool secondFlag) => new PositionHistoryTask(historicDataIOService, context, instrument);

    internal IBacktestStepTask CreateMetricsTask(IStrategySnapshot strategySnapshot, IFitnessCalculator fitnessCalculator) => new MetricsTask(strategySnapshot);
}
