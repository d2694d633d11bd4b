/*
 * Narrows IInstrument to a separate interface type without adding any members.
 */
namespace MileNia.Logic.Engine.Domain;

public interface IStrategyInstrument : IInstrument
{
}
