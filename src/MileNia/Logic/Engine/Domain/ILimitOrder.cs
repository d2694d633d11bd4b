/*
 * An order that adds a limit price to the IOrder price calculations.
 */
namespace MileNia.Logic.Engine.Domain;

public interface ILimitOrder : IOrder
{
    double Limit { get; }
}
