/*
 * A position: its id and index, a strategy snapshot, current and original instruments, category,
 * type, weight factor, and settable entry and exit orders.
 */
namespace MileNia.Logic.Engine.Domain;

public interface IPosition
{
    int PositionId { get; }
    int Index { get; }
    IStrategyRuleBasedSnapshot StrategySnapshot { get; }
    IInstrument Instrument { get; }
    IInstrument OriginalInstrument { get; }
    PositionCategory Category { get; }
    PositionType PositionType { get; }
    IOrder EntryOrder { get; set; }
    IOrder ExitOrder { get; set; }
    float PositionInstrumentWeightFactor { get; }
}
