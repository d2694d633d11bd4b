using System;
using System.Collections.Generic;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.DataLoading;

// Container for one trading date and one instrument
public interface IEodInstrumentContext
{
    bool IsNonRankableInstrument { get; } // Non-rankable instrument is included in the data context for fetching OHLCV data only
    int InstrumentIndex { get; } // Declared instrument index, regardless of portfolio position direction
    IInstrument Instrument { get; } // Sometimes the instrument is replaced with different position direction or forced cash instrument (HasNoDataForTradingDate)
    float PositionInstrumentWeightFactor { get; } // Forced cash instrument has factor of 1.0 float
    IInstrument OriginalInstrument { get; }
    PositionCategory PositionCategory { get; }
    IOhlcvAdjusted EodData { get; }
    IOhlcvAdjusted NextEodData { get; set; } // The `EodData` is part of a queue of sorts, so the like yesterday's return is known on the next iteration. This is here to avoid another hashtable lookup and search.
    bool ExcludeFromRanking { get; } // This is a ranking optimization, for when the instrument and/or day isn't to be ranked. The instrument could still be included in the data context for the purpose of supplying its price data for the chart (e.g. Japan instrument while stepping S&P close)
    bool ExcludeFromFiltering { get; }
    DateTime? LastKnownTradingDate { get; } // Always the first property of a sort list of properties, so to avoid group by with only true values, the LastKnownTradingDate has been introduced
    int[] RankDetailsForUI { get; }
    /// <summary>
    /// Both flags are read-only here; callers change them through the Toggle methods below.
    /// </summary>
    bool IsPositionEntryAllowed { get; }
    bool IsPositionExitRequired { get; }

    // Related to weighting
    double WeightedScore { get; set; } // IsPositionEntryAllowed, PositionExitRequired, and WeightedScore, aren't mutually exclusive, and the WeightedScore can supplement IsPositionEntryAllowed/IsPositionExitRequired

    public void InitializeAsCashInstrument(IInstrument cashInstrument); // Initializing a data context with a default cash instrument
    public void InitializeAsCashEquivalentInstrument(IEodInstrumentContext cashEquivalentEodContext); // Initializing a data context with a default cash equivalent instrument

    /// <summary>
    /// Flags are kept per worker index rather than as one bool, so different workers hold separate
    /// values on the same context.
    /// </summary>
    public void TogglePositionEntryAllowed(int workerIndex, bool value);
    public void TogglePositionExitRequired(int workerIndex, bool value);
    /// <summary>
    /// Return the worker indices for which the entry or exit flag is set.
    /// </summary>
    public IEnumerable<int> GetPositionEntryAllowedIndices();
    public IEnumerable<int> GetPositionExitRequiredIndices();
}
