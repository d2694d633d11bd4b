/*
 * Declares the node-level subtype enums for constant, binary, unary, indicator and instrument
 * expressions and for binary, unary and boolean conditions. Each member carries a
 * ConfigurationOperation attribute naming its OperationType, the reverse of the subtype argument
 * in OperationType's Operation attribute. Numbers in these enums are independent of OperationType
 * values. For example, InstrumentExpressionType.Open is 0 while OperationType.Open is 4, so a
 * plain cast between the two would land on AdjustedOpen, and conversion has to go through the
 * attributes.
 */
using MileNia.Logic.Engine.Indicators.GP.Configuration;

namespace MileNia.Logic.Engine.Indicators.GP.Nodes;

/// <summary>
/// Constant expression types.
/// </summary>
enum ConstantExpressionType
{
    [ConfigurationOperation(OperationType.RandomNumber)]    RandomNumber,
    [ConfigurationOperation(OperationType.Pi)]              Pi,
    [ConfigurationOperation(OperationType.EulerConstant)]   EulerConstant,
    [ConfigurationOperation(OperationType.GoldenRatio)]     GoldenRatio,
    [ConfigurationOperation(OperationType.Zero)]            Zero,
    [ConfigurationOperation(OperationType.One)]             One,
}

/// <summary>
/// Binary expression types.
/// </summary>
enum BinaryExpressionType
{
    [ConfigurationOperation(OperationType.Addition)]            Addition,
    [ConfigurationOperation(OperationType.Subtraction)]         Subtraction,    
    [ConfigurationOperation(OperationType.Multiplication)]      Multiplication,
    [ConfigurationOperation(OperationType.Division)]            Division,
    [ConfigurationOperation(OperationType.Exponentiation)]      Exponentiation,
    [ConfigurationOperation(OperationType.Logarithm)]           Logarithm,
    [ConfigurationOperation(OperationType.RootExtraction)]      RootExtraction,
    // for backwards compatibility, ie, missing a value.
    RootExtractionLegacy = 11,
    /// <summary>
    /// Modulo is pinned to 7, so Min, Max and Arctangent follow as 8, 9 and 10, and
    /// RootExtractionLegacy at 11 overlaps none of them. RootExtractionLegacy is the only member in
    /// this file without a ConfigurationOperation attribute, so no OperationType leads to it.
    /// </summary>
    [ConfigurationOperation(OperationType.Modulo)]              Modulo = 7,
    [ConfigurationOperation(OperationType.Min)]                 Min,
    [ConfigurationOperation(OperationType.Max)]                 Max,
    /// <summary>
    /// Arctangent here is the two-argument form, linked to OperationType.Arctangent2. The
    /// one-argument form is UnaryExpressionType.Arctangent.
    /// </summary>
    [ConfigurationOperation(OperationType.Arctangent2)]         Arctangent,
}

/// <summary>
/// Unary expression types.
/// </summary>
enum UnaryExpressionType
{
    [ConfigurationOperation(OperationType.Absolute)]        Absolute,
    [ConfigurationOperation(OperationType.Negation)]        Negation,
    [ConfigurationOperation(OperationType.SquareRoot)]      SquareRoot,
    [ConfigurationOperation(OperationType.Sine)]            Sine,
    [ConfigurationOperation(OperationType.Cosine)]          Cosine,
    [ConfigurationOperation(OperationType.Tangent)]         Tangent,
    [ConfigurationOperation(OperationType.Arcsine)]         Arcsine,
    [ConfigurationOperation(OperationType.Arccosine)]       Arccosine,
    [ConfigurationOperation(OperationType.Arctangent)]      Arctangent,
    [ConfigurationOperation(OperationType.HyperbolicSine)]      HyperbolicSine,
    [ConfigurationOperation(OperationType.HyperbolicCosine)]    HyperbolicCosine,
    [ConfigurationOperation(OperationType.HyperbolicTangent)]   HyperbolicTangent,
}

/// <summary>
/// Stream expression types.
/// </summary>
enum IndicatorExpressionType
{
    [ConfigurationOperation(OperationType.AveragePercentRange)]    AveragePercentRange,
    [ConfigurationOperation(OperationType.AverageTrueRange)]       AverageTrueRange,    
    [ConfigurationOperation(OperationType.ChandeMomentumOscillator)]   ChandeMomentumOscillator,
    [ConfigurationOperation(OperationType.ExponentialMovingAverage)]   ExponentialMovingAverage,
    [ConfigurationOperation(OperationType.KaufmanEfficiencyRatio)]     KaufmanEfficiencyRatio,
    [ConfigurationOperation(OperationType.MovingMax)]                  MovingMax,
    [ConfigurationOperation(OperationType.MovingMin)]                  MovingMin,
    /// <summary>
    /// Explicit values keep IndicatorExpressionType at 0 to 14, with each value used once.
    /// MovingMin is 6 and MovingStdDevS jumps to 13. MovingSum resets the count to 7, so
    /// MovingValue is 8. RateOfChange is pinned to 9, so RelativeStrengthIndex and
    /// SimpleMovingAverage are 10 and 11. MovingVarianceS takes 12 and CorrelationCoefficient takes
    /// 14. An unnumbered member inserted directly after MovingStdDevS would become 14 and share
    /// CorrelationCoefficient's value.
    /// </summary>
    [ConfigurationOperation(OperationType.MovingStdDevS)]              MovingStdDevS = 13,
    [ConfigurationOperation(OperationType.MovingSum)]                  MovingSum = 7,
    [ConfigurationOperation(OperationType.MovingValue)]                MovingValue,
    [ConfigurationOperation(OperationType.MovingVarianceS)]            MovingVarianceS = 12,
    [ConfigurationOperation(OperationType.RateOfChange)]               RateOfChange = 9,    
    [ConfigurationOperation(OperationType.RelativeStrengthIndex)]      RelativeStrengthIndex,
    [ConfigurationOperation(OperationType.SimpleMovingAverage)]        SimpleMovingAverage,
    [ConfigurationOperation(OperationType.CorrelationCoefficient)]     CorrelationCoefficient = 14
}

/// <summary>
/// Instrument expression types.
/// </summary>
enum InstrumentExpressionType
{
    /// <summary>
    /// Raw prices come first here, 0 to 3, with adjusted prices at 4 to 7, the reverse of their
    /// order in OperationType.
    /// </summary>
    [ConfigurationOperation(OperationType.Open)] Open,
    [ConfigurationOperation(OperationType.High)] High,
    [ConfigurationOperation(OperationType.Low)] Low,
    [ConfigurationOperation(OperationType.Close)] Close,
    [ConfigurationOperation(OperationType.AdjustedOpen)] AdjustedOpen,
    [ConfigurationOperation(OperationType.AdjustedHigh)] AdjustedHigh,
    [ConfigurationOperation(OperationType.AdjustedLow)] AdjustedLow,
    [ConfigurationOperation(OperationType.AdjustedClose)] AdjustedClose,
    [ConfigurationOperation(OperationType.Volume)] Volume,
    [ConfigurationOperation(OperationType.DayOfWeek)] DayOfWeek,
    [ConfigurationOperation(OperationType.DayOfMonth)] DayOfMonth,
    [ConfigurationOperation(OperationType.DayOfYear)] DayOfYear
}

/// <summary>
/// Binary condition types.
/// </summary>
enum BinaryConditionType
{
    [ConfigurationOperation(OperationType.GreaterThan)]         GreaterThan,
    [ConfigurationOperation(OperationType.GreaterThanOrEqual)]  GreaterThanOrEqual,    
    [ConfigurationOperation(OperationType.LessThan)]            LessThan,
    [ConfigurationOperation(OperationType.LessThanOrEqual)]     LessThanOrEqual,
    [ConfigurationOperation(OperationType.EqualTo)]             EqualTo,
    [ConfigurationOperation(OperationType.NotEqualTo)]          NotEqualTo
}

/// <summary>
/// Unary condition types.
/// </summary>
enum UnaryConditionType
{
    [ConfigurationOperation(OperationType.IsNaN)]               IsNaN,
    [ConfigurationOperation(OperationType.IsPositiveInfinity)]  IsPositiveInfinity,
    [ConfigurationOperation(OperationType.IsNegativeInfinity)]  IsNegativeInfinity
}
/// <summary>
/// Boolean condition types.
/// </summary>
enum BooleanConditionType
{
    [ConfigurationOperation(OperationType.AND)]                 AND,
    [ConfigurationOperation(OperationType.OR)]                  OR,
    [ConfigurationOperation(OperationType.XOR)]                 XOR
}
