/*
 * Enumerates the operations that expression and condition nodes can be built from. Each member
 * carries an Operation attribute holding its group, its node category, the matching value from a
 * node-level subtype enum, two integers and a flag. The subtype enums in ExpressionNodeTypes carry
 * a ConfigurationOperation attribute pointing back here, so each operation is linked in both
 * directions to its node subtype. Members are grouped by comment rather than by value.
 */
using MileNia.Logic.Engine.Indicators.GP.Nodes;

namespace MileNia.Logic.Engine.Indicators.GP.Configuration;

/// <summary>
/// Every member has an explicit value, so moving lines changes no number, but renumbering does.
/// Values in use run from 0 to 73; for example Addition is 16 even though DoubleInput, 69, is
/// declared before it. C# accepts duplicate enum values without error, so a new member needs a
/// number not yet taken, such as 74.
/// </summary>
public enum OperationType
{
    // Inputs
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.AdjustedOpen,     100, 5100043, false)]
    AdjustedOpen    = 0,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.AdjustedHigh,     100, 5100043, false)]
    AdjustedHigh    = 1,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.AdjustedLow,      100, 5100043, false)]
    AdjustedLow     = 2,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.AdjustedClose,    100, 5100043, false)]
    AdjustedClose   = 3,
    /// <summary>
    /// Raw Open, High, Low and Close pass 10 as the fourth argument, while their adjusted
    /// counterparts and Volume pass 100. That integer is the only attribute field in which raw and
    /// adjusted prices differ.
    /// </summary>
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.Open,              10, 5100043, false)]
    Open            = 4,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.High,              10, 5100043, false)]
    High            = 5,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.Low,               10, 5100043, false)]
    Low             = 6,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.Close,             10, 5100043, false)]
    Close           = 7,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.Volume,           100, 5100043, false)]
    Volume          = 8,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.DayOfWeek,          5, 5100043, false)]
    DayOfWeek       = 9,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.DayOfMonth,         5, 5100043, false)]
    DayOfMonth      = 10,
    [Operation(OperationGroup.Inputs, OperationCategory.InstrumentExpression, InstrumentExpressionType.DayOfYear,          5, 5100043, false)]
    DayOfYear       = 11,
    /// <summary>
    /// DoubleInput is the only member with a null third argument, the only one in the
    /// DoubleInputExpression category and the only one whose final flag is true. Its fifth
    /// argument, 5100048, is also unique to it. It is listed among the inputs but numbered 69,
    /// after the control-flow members.
    /// </summary>
    [Operation(OperationGroup.Inputs, OperationCategory.DoubleInputExpression, null,                                     100, 5100048, true)]
    DoubleInput     = 69,

    // Constants
    [Operation(OperationGroup.Constants, OperationCategory.ConstantExpression, ConstantExpressionType.RandomNumber,    5, 5100043, false)]
    RandomNumber    = 12,
    [Operation(OperationGroup.Constants, OperationCategory.ConstantExpression, ConstantExpressionType.Pi,              5, 5100043, false)]
    Pi              = 13,
    [Operation(OperationGroup.Constants, OperationCategory.ConstantExpression, ConstantExpressionType.EulerConstant,   5, 5100043, false)]
    EulerConstant   = 14,
    [Operation(OperationGroup.Constants, OperationCategory.ConstantExpression, ConstantExpressionType.GoldenRatio,     5, 5100043, false)]
    GoldenRatio     = 15,
    /// <summary>
    /// Zero and One, numbered 72 and 73, are the highest values in the enum. They pass 53000043 as
    /// the fifth argument, where the other four constants pass 5100043.
    /// </summary>
    [Operation(OperationGroup.Constants, OperationCategory.ConstantExpression, ConstantExpressionType.Zero,            5, 53000043, false)]
    Zero            = 72,
    [Operation(OperationGroup.Constants, OperationCategory.ConstantExpression, ConstantExpressionType.One,             5, 53000043, false)]
    One             = 73,

    // DefaultMath
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Addition,       100, 5100043, false)]
    Addition        = 16,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Subtraction,    100, 5100043, false)]
    Subtraction     = 17,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Multiplication, 100, 5100043, false)]
    Multiplication  = 18,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Division,       100, 5100043, false)]
    Division        = 19,
    /// <summary>
    /// Exponentiation, RootExtraction, Logarithm and Modulo pass 25 as the fourth argument, where
    /// the other DefaultMath binary operations pass 100. Values skip 20 here because SquareRoot
    /// owns it.
    /// </summary>
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Exponentiation,  25, 5100043, false)]
    Exponentiation  = 21,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.RootExtraction,  25, 5100043, false)]
    RootExtraction  = 22,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Logarithm,       25, 5100043, false)]
    Logarithm       = 23,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Modulo,          25, 5100043, false)]
    Modulo          = 24,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Min,            100, 5100043, false)]
    Min             = 25,
    [Operation(OperationGroup.DefaultMath, OperationCategory.BinaryExpression, BinaryExpressionType.Max,            100, 5100043, false)]
    Max             = 26,
    /// <summary>
    /// Arctangent2 sits in the Trigonometry group but in the BinaryExpression category, and it maps
    /// to BinaryExpressionType.Arctangent. The one-argument Arctangent below maps to
    /// UnaryExpressionType.Arctangent instead. Group and category are set independently, so neither
    /// can be inferred from the other.
    /// </summary>
    [Operation(OperationGroup.Trigonometry, OperationCategory.BinaryExpression, BinaryExpressionType.Arctangent,     5, 5100043, false)]
    Arctangent2     = 35,

    /// <summary>
    /// SquareRoot is numbered 20, between Division and Exponentiation, though it is declared with
    /// the unary operations. Its link to UnaryExpressionType.SquareRoot, whose value is 2, goes
    /// through the attribute and not through the numbers.
    /// </summary>
    [Operation(OperationGroup.DefaultMath, OperationCategory.UnaryExpression, UnaryExpressionType.SquareRoot,     100, 5100043, false)]
    SquareRoot  = 20,
    [Operation(OperationGroup.DefaultMath, OperationCategory.UnaryExpression, UnaryExpressionType.Absolute,       100, 5100043, false)]
    Absolute    = 27,
    [Operation(OperationGroup.DefaultMath, OperationCategory.UnaryExpression, UnaryExpressionType.Negation,       100, 5100043, false)]
    Negation    = 28,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.Sine,           5, 5100043, false)]
    Sine        = 29,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.Cosine,         5, 5100043, false)]
    Cosine      = 30,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.Tangent,        5, 5100043, false)]
    Tangent     = 31,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.Arcsine,        5, 5100043, false)]
    Arcsine     = 32,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.Arccosine,      5, 5100043, false)]
    Arccosine   = 33,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.Arctangent,     5, 5100043, false)]
    Arctangent  = 34,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.HyperbolicSine,      5, 5100043, false)]
    HyperbolicSine = 36,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.HyperbolicCosine,    5, 5100043, false)]
    HyperbolicCosine = 37,
    [Operation(OperationGroup.Trigonometry, OperationCategory.UnaryExpression, UnaryExpressionType.HyperbolicTangent,   5, 5100043, false)]
    HyperbolicTangent = 38,

    // MovingValues
    [Operation(OperationGroup.MovingValues, OperationCategory.IndicatorExpression, IndicatorExpressionType.MovingMax,     50, 5100043, false)]
    MovingMax       = 39,
    [Operation(OperationGroup.MovingValues, OperationCategory.IndicatorExpression, IndicatorExpressionType.MovingMin,     50, 5100043, false)]
    MovingMin       = 40,
    /// <summary>
    /// MovingVarianceS and MovingStdDevS pass 25 as the fourth argument, where the other
    /// moving-value members pass 50.
    /// </summary>
    [Operation(OperationGroup.MovingValues, OperationCategory.IndicatorExpression, IndicatorExpressionType.MovingVarianceS, 25, 5100043, false)]
    MovingVarianceS = 41,
    [Operation(OperationGroup.MovingValues, OperationCategory.IndicatorExpression, IndicatorExpressionType.MovingStdDevS,  25, 5100043, false)]
    MovingStdDevS   = 42,
    [Operation(OperationGroup.MovingValues, OperationCategory.IndicatorExpression, IndicatorExpressionType.MovingSum,      50, 5100043, false)]
    MovingSum       = 43,
    [Operation(OperationGroup.MovingValues, OperationCategory.IndicatorExpression, IndicatorExpressionType.MovingValue,    50, 5100043, false)]
    MovingValue     = 44,

    // Indicators
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.AveragePercentRange,   5, 5100043, false)]
    AveragePercentRange         = 45,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.AverageTrueRange,      5, 5100043, false)]
    AverageTrueRange            = 46,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.ChandeMomentumOscillator, 5, 5100043, false)]
    ChandeMomentumOscillator    = 47,
    /// <summary>
    /// CorrelationCoefficient is numbered 71 and passes 51000062 as the fifth argument, unlike the
    /// other indicators, which pass 5100043. It maps to
    /// IndicatorExpressionType.CorrelationCoefficient, whose value is 14.
    /// </summary>
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.CorrelationCoefficient,  5, 51000062, false)]
    CorrelationCoefficient      = 71,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.ExponentialMovingAverage, 5, 5100043, false)]
    ExponentialMovingAverage    = 48,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.KaufmanEfficiencyRatio, 5, 5100043, false)]
    KaufmanEfficiencyRatio      = 49,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.RateOfChange,          5, 5100043, false)]
    RateOfChange                = 50,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.RelativeStrengthIndex, 5, 5100043, false)]
    RelativeStrengthIndex       = 51,
    [Operation(OperationGroup.Indicators, OperationCategory.IndicatorExpression, IndicatorExpressionType.SimpleMovingAverage,   5, 5100043, false)]
    SimpleMovingAverage         = 52,

    // Expression ControlFlow
    [Operation(OperationGroup.ExpressionControlFlow, OperationCategory.NullExpression, ExpressionKind.ConditionalExpression,  100, 5100043, false)]
    ConditionalExpression   = 65,
    /// <summary>
    /// SharedExpression, ConditionalCondition and SharedCondition pass 5100047 as the fifth
    /// argument, while ConditionalExpression passes 5100043. The control-flow members take their
    /// third argument from ExpressionKind or ConditionKind instead of from an enum in
    /// ExpressionNodeTypes, and they use the NullExpression and NullCondition categories.
    /// </summary>
    [Operation(OperationGroup.ExpressionControlFlow, OperationCategory.NullExpression, ExpressionKind.SharedExpression,       100, 5100047, false)]
    SharedExpression        = 66,

    // Condition ControlFlow
    [Operation(OperationGroup.ConditionControlFlow, OperationCategory.NullCondition, ConditionKind.ConditionalCondition,     100, 5100047, false)]
    ConditionalCondition    = 67,
    [Operation(OperationGroup.ConditionControlFlow, OperationCategory.NullCondition, ConditionKind.SharedCondition,          100, 5100047, false)]
    SharedCondition         = 68,
    
    // Conditions
    [Operation(OperationGroup.Conditions, OperationCategory.BinaryCondition, BinaryConditionType.GreaterThan,       100, 5100043, false)]
    GreaterThan             = 53,
    [Operation(OperationGroup.Conditions, OperationCategory.BinaryCondition, BinaryConditionType.GreaterThanOrEqual, 100, 5100043, false)]
    GreaterThanOrEqual      = 54,
    [Operation(OperationGroup.Conditions, OperationCategory.BinaryCondition, BinaryConditionType.LessThan,          100, 5100043, false)]
    LessThan                = 55,
    [Operation(OperationGroup.Conditions, OperationCategory.BinaryCondition, BinaryConditionType.LessThanOrEqual,   100, 5100043, false)]
    LessThanOrEqual         = 56,
    /// <summary>
    /// EqualTo, NotEqualTo, IsPositiveInfinity and IsNegativeInfinity pass 1 as the fourth
    /// argument, the smallest value any member uses there. IsNaN passes 5, and the ordering
    /// comparisons and the AND, OR and XOR combinators pass 100.
    /// </summary>
    [Operation(OperationGroup.Conditions, OperationCategory.BinaryCondition, BinaryConditionType.EqualTo,             1, 5100043, false)]
    EqualTo                 = 57,
    [Operation(OperationGroup.Conditions, OperationCategory.BinaryCondition, BinaryConditionType.NotEqualTo,          1, 5100043, false)]
    NotEqualTo              = 58,
    [Operation(OperationGroup.Conditions, OperationCategory.UnaryCondition, UnaryConditionType.IsNaN,                5, 5100043, false)]
    IsNaN                   = 59,
    [Operation(OperationGroup.Conditions, OperationCategory.UnaryCondition, UnaryConditionType.IsPositiveInfinity,   1, 5100043, false)]
    IsPositiveInfinity      = 60,
    [Operation(OperationGroup.Conditions, OperationCategory.UnaryCondition, UnaryConditionType.IsNegativeInfinity,   1, 5100043, false)]
    IsNegativeInfinity      = 61,
    [Operation(OperationGroup.Conditions, OperationCategory.BooleanCondition, BooleanConditionType.AND,              100, 5100043, false)]
    AND                     = 62,
    [Operation(OperationGroup.Conditions, OperationCategory.BooleanCondition, BooleanConditionType.OR,               100, 5100043, false)]
    OR                      = 63,
    [Operation(OperationGroup.Conditions, OperationCategory.BooleanCondition, BooleanConditionType.XOR,              100, 5100043, false)]
    XOR                     = 64
}
