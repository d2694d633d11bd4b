/*
 * Two condition kinds, numbered 0 and 1 by declaration order.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Nodes;

internal enum ConditionKind
{
    ConditionalCondition,
    SharedCondition,
}
