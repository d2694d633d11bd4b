/*
 * One entry of ITradePlanItem.SourceSignals: its position type, action, optional limit, weight and
 * strategy source.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Trading
{
    public interface ITradePlanSourceItem
    {
        PositionType PositionType { get; }
        PositionAction PositionAction { get; }
        double? Limit { get; }
        double Weight { get; }
        string StrategySource { get; }
    }
}
