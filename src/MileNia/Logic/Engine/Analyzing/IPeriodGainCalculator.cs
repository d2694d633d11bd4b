/*
 * Turns periodic compounded gain records into PeriodGain values.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Analyzing;

public interface IPeriodGainCalculator
{
    IEnumerable<PeriodGain> CalculateGain(IEnumerable<IPeriodicCompoundedGain> records);
}
