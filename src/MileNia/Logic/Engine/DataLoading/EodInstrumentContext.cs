/*
 * Holds one instrument's end-of-day bar plus per-worker slots that filter workers write into by
 * index. The constructor sizes each slot array from the worker counts, so a worker's index must be
 * below its count. Entry and exit are answered by folding those slots. IsNonRankableInstrument and
 * ExcludeFromFiltering are always false and the weight factor is always 1. Cash initialisation
 * throws NotSupportedException.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.DataLoading;

/// <summary>
/// One instrument's prices on one trading date, with what the rule workers set for it: an entry is
/// allowed when every entry filter worker allows it, an exit is required when any exit filter
/// worker requires it.
/// </summary>
internal sealed class EodInstrumentContext : IEodInstrumentContext
{
    /// <summary>
    /// One slot per entry filter worker, each starting true, so entry stays allowed until some
    /// worker sets its slot false.
    /// </summary>
    private readonly bool[] positionEntryAllowed;
    /// <summary>
    /// One slot per exit filter worker, each starting false, so no exit is required until some
    /// worker sets its slot true.
    /// </summary>
    private readonly bool[] positionExitRequired;

    internal EodInstrumentContext(int instrumentIndex, IInstrument instrument, IOhlcvAdjusted eodData, bool excludeFromRanking, int rankingWorkerCount, int entryFilterWorkerCount, int exitFilterWorkerCount)
    {
        InstrumentIndex = instrumentIndex;
        Instrument = instrument;
        EodData = eodData;
        ExcludeFromRanking = excludeFromRanking;
        RankDetailsForUI = new int[rankingWorkerCount];
        positionEntryAllowed = Enumerable.Repeat(true, entryFilterWorkerCount).ToArray();
        positionExitRequired = new bool[exitFilterWorkerCount];
    }

    public bool IsNonRankableInstrument => false;
    public int InstrumentIndex { get; }
    public IInstrument Instrument { get; }
    public float PositionInstrumentWeightFactor => 1f;
    public IInstrument OriginalInstrument => Instrument;
    public PositionCategory PositionCategory => PositionCategory.Default;
    public IOhlcvAdjusted EodData { get; }
    public IOhlcvAdjusted NextEodData { get; set; }
    public bool ExcludeFromRanking { get; }
    public bool ExcludeFromFiltering => false;
    public DateTime? LastKnownTradingDate => EodData.TradingDate;
    public int[] RankDetailsForUI { get; }
    /// <summary>
    /// All over an empty array is true, so with zero entry filter workers entry is always allowed.
    /// With three workers and worker 1 set false, the result is false.
    /// </summary>
    public bool IsPositionEntryAllowed => positionEntryAllowed.All(allowed => allowed);
    /// <summary>
    /// Any over an empty array is false, so with zero exit filter workers no exit is ever required.
    /// </summary>
    public bool IsPositionExitRequired => positionExitRequired.Any(required => required);
    public double WeightedScore { get; set; }

    public void InitializeAsCashInstrument(IInstrument cashInstrument) => throw new NotSupportedException();

    public void InitializeAsCashEquivalentInstrument(IEodInstrumentContext cashEquivalentEodContext) => throw new NotSupportedException();

    /// <summary>
    /// An index outside the count given at construction throws IndexOutOfRangeException; a later
    /// call for the same index overwrites the earlier value.
    /// </summary>
    public void TogglePositionEntryAllowed(int workerIndex, bool value) => positionEntryAllowed[workerIndex] = value;

    public void TogglePositionExitRequired(int workerIndex, bool value) => positionExitRequired[workerIndex] = value;

    /// <summary>
    /// Yields the indices of slots still true, in index order: slots [true, false, true] give 0 and
    /// 2.
    /// </summary>
    public IEnumerable<int> GetPositionEntryAllowedIndices() => Enumerable.Range(0, positionEntryAllowed.Length).Where(index => positionEntryAllowed[index]);

    public IEnumerable<int> GetPositionExitRequiredIndices() => Enumerable.Range(0, positionExitRequired.Length).Where(index => positionExitRequired[index]);
}
