/*
 * The calculator is fed one position group at a time through Next and is then asked for the
 * metrics.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Domain;

internal interface IMetricsCalculator
{
    void Next(ITradingDatePositionGroup group);
    IReadOnlyList<IMetric> CalculateMetrics(IInSamplePeriodsContext context);
}
