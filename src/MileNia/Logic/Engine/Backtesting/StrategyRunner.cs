using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services.Strategy;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class StrategyRunner
{
    internal StrategyRunner(ILicenseInfo licenseInfo, PositionTracker positionTracker, IStrategyDateService strategyDateService)
    {
    }

    internal IStrategyWorkerContext SetupRunDataForBacktesting(IStrategyBasic strategy, IInstrument instrument, IBacktestDateRange dateRange, PositionSequence positionSequence, StrategyBacktestMode backtestMode) => throw new NotImplementedException();
}
