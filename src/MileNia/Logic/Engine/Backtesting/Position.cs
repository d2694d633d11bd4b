using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting;

/// <summary>
/// One position, from its entry to its exit. Index is the position slot it takes; the shares and
/// the entry price are set when its entry order fills.
/// </summary>
internal sealed class Position : IPosition
{
    internal Position(int positionId, int index, IStrategyRuleBasedSnapshot strategySnapshot, IInstrument instrument, PositionType positionType, PositionCategory category, float positionInstrumentWeightFactor)
    {
        PositionId = positionId;
        Index = index;
        StrategySnapshot = strategySnapshot;
        Instrument = instrument;
        PositionType = positionType;
        Category = category;
        PositionInstrumentWeightFactor = positionInstrumentWeightFactor;
    }

    public int PositionId { get; }
    public int Index { get; }
    public IStrategyRuleBasedSnapshot StrategySnapshot { get; }
    public IInstrument Instrument { get; }
    public IInstrument OriginalInstrument => Instrument;
    public PositionCategory Category { get; }
    public PositionType PositionType { get; }
    public IOrder EntryOrder { get; set; }
    public IOrder ExitOrder { get; set; }
    public float PositionInstrumentWeightFactor { get; }
    internal double Shares { get; set; }
    internal double EntryPrice { get; set; }
}
