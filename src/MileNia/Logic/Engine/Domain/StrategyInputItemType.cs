/*
 * The kind of item a strategy takes as input: a portfolio, a strategy or an instrument.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum StrategyInputItemType
    {
        Portfolio,
        Strategy,
        Instrument
    }
}
