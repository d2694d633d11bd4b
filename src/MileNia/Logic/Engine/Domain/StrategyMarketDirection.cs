/*
 * The market direction a strategy trades. Long is the zero value and so the default.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum StrategyMarketDirection
    {
        Long,
        Short
    }
}
