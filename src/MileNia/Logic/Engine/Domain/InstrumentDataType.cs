/*
 * Marks whether an instrument's data is ordinary or comes from a strategy result. Default is the
 * zero value.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum InstrumentDataType
    {
        Default
        ,StrategyResult
    }
}
