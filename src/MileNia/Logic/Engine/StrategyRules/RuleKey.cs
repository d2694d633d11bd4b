/*
 * An internal sealed class that declares no members or state.
 */
namespace MileNia.Logic.Engine.StrategyRules;

internal sealed class RuleKey
{
}
