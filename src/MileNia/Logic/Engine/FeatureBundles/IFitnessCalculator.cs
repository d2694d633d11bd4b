/*
 * An internal interface with no members, so any type can implement it.
 */
namespace MileNia.Logic.Engine.FeatureBundles;

internal interface IFitnessCalculator
{
}
