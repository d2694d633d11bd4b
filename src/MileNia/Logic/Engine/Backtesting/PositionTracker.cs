using MileNia.Logic.Engine.Services.Strategy;

namespace MileNia.Logic.Engine.Backtesting;

internal sealed class PositionTracker
{
    internal PositionTracker(ILicenseInfo licenseInfo, BacktestState backtestState, IStrategyDateService strategyDateService)
    {
    }
}
