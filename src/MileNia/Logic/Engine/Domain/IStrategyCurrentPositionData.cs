/*
 * Holds the current position summary rows for one strategy instrument, identified by its id.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyCurrentPositionData
    {
        int StrategyInstrumentId { get; }
        IReadOnlyList<PositionSummaryDataItem> Positions { get; }
    }
}
