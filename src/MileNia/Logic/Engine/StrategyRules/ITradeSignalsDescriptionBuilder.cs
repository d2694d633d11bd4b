/*
 * An internal interface that declares no members, so any type can implement it.
 */
namespace MileNia.Logic.Engine.StrategyRules;

internal interface ITradeSignalsDescriptionBuilder
{
}
