/*
 * The kind of order. MarketOrder is first, so it is the default value.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum OrderType
    {
        MarketOrder,
        LimitOrder
    }
}
