/*
 * Categories of operations, running from inputs and constants through math, indicators and control
 * flow. Inputs is the zero value.
 */
namespace MileNia.Logic.Engine.Indicators.GP.Configuration
{
    public enum OperationGroup
    {
        Inputs,
        Constants,
        DefaultMath, 
        Trigonometry,
        MovingValues, 
        Indicators,
        ExpressionControlFlow,
        Conditions,
        ConditionControlFlow
    }
}
