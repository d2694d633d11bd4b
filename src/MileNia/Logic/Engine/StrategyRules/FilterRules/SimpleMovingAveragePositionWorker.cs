using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules.FilterRules;

/// <summary>
/// Compares an instrument's close with its simple moving average over the period: as an entry
/// filter it allows the entry of an instrument that closes above its average, as an exit filter it
/// requires the exit of one that closes below it.
/// </summary>
internal sealed class SimpleMovingAveragePositionWorker : IEntryFilterRuleWorker, IExitFilterRuleWorker
{
    private readonly int period;

    internal SimpleMovingAveragePositionWorker(int period)
    {
        this.period = period;
    }

    public Func<IOhlcvAdjusted, bool> CreateSetPositionEntryFilterMethod(IInstrument instrument)
    {
        var closes = RecentCloses.Over(period);
        return eodData => eodData.AdjustedClose > closes(eodData).Average();
    }

    public Func<IOhlcvAdjusted, bool> CreateSetPositionExitFilterMethod(IInstrument instrument)
    {
        var closes = RecentCloses.Over(period);
        return eodData => eodData.AdjustedClose < closes(eodData).Average();
    }
}
