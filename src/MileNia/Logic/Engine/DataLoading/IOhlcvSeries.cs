/*
 * OhlcType tells adjusted prices from real ones, and each value carries a Description attribute.
 * IOhlcvSeries is a read-only list of adjusted bars for one instrument. It also exposes its date
 * range and price type, plus time, open, high, low, close and volume each as a separate sequence.
 */
using System.Collections.Generic;
using MileNia.Logic.Engine.Domain;
using System;
using System.Collections;
using MileNia.Shared;

namespace MileNia.Logic.Engine.DataLoading;

public enum OhlcType
{
    [System.ComponentModel.Description("Adjusted")]
    Adjusted = 0,

    [System.ComponentModel.Description("Real")]
    Real = 1
}

public interface IOhlcvSeries : IReadOnlyList<IOhlcvAdjusted>
{
    IDateRange DateRange { get; }
    IInstrument Instrument { get; }
    OhlcType OhlcType { get; }
    IList<DateTime> TimeData { get; }
    IEnumerable<double> OpenData { get; }
    IEnumerable<double> HighData { get; }
    IEnumerable<double> LowData { get; }
    IEnumerable<double> CloseData { get; }
    IEnumerable<long> VolumeData { get; }
}
