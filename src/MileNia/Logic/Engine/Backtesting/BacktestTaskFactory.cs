using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.FeatureBundles;
using MileNia.Logic.Engine.Services;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class BacktestTaskFactory
{
    internal BacktestTaskFactory(IHistoricDataIOService historicDataIOService, ITradingDateService tradingDateService, IInstrumentDataIOService instrumentDataIOService, DefaultInstrumentProvider instrumentProvider)
    {
    }

    internal IBacktestStepTask CreatePositionHistoryTask(IStrategyWorkerContext context, IInstrument instrument, bool firstFlag, bool secondFlag) => throw new NotImplementedException();

    internal IBacktestStepTask CreateMetricsTask(IStrategySnapshot strategySnapshot, IFitnessCalculator fitnessCalculator) => throw new NotImplementedException();
}
