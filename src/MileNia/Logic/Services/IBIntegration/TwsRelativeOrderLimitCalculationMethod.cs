/*
 * Two ways to derive a relative order's limit: a percentage or average true range.
 */
namespace MileNia.Logic.Services.IBIntegration
{
    public enum TwsRelativeOrderLimitCalculationMethod
    {
        Percentage,
        AverageTrueRange
    }
}
