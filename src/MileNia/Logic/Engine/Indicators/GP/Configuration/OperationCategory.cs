/*
 * Eleven operation categories, seven ending in Expression and four in Condition, numbered 0 to 10
 * by declaration order, so reordering changes the values.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Configuration;

internal enum OperationCategory
{
    InstrumentExpression,
    DoubleInputExpression,
    ConstantExpression,
    BinaryExpression,
    UnaryExpression,
    IndicatorExpression,
    NullExpression,
    NullCondition,
    BinaryCondition,
    UnaryCondition,
    BooleanCondition,
}
