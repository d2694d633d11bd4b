/*
 * Exposes strategy rule render properties by index, using index zero when none is given.
 */
namespace MileNia.Logic.Engine.Rendering;

public interface IStrategyRuleRenderProperties
{
    IStrategyRuleRenderProperty Get(int propertyIndex = 0);
}
