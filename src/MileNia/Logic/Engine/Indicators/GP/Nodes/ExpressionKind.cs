/*
 * Two expression kinds, numbered 0 and 1 by declaration order.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Nodes;

internal enum ExpressionKind
{
    ConditionalExpression,
    SharedExpression,
}
