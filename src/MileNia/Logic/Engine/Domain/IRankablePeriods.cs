/*
 * Looks up, for each instrument, the object that manages that instrument's rankable date ranges.
 */
using MileNia.Logic.Engine.Backtesting;

namespace MileNia.Logic.Engine.Domain
{
    public interface IRankablePeriods
    {
        IRankableDateRangeManager GetRankableDateRangeManager(IInstrument instrument);
    }
}
