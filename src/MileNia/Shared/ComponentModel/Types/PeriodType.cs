/*
 * Two period kinds; Days is 0 and so the default, and TradeMonths is 1.
 */
namespace MileNia.Shared.ComponentModel.Types;

public enum PeriodType
{
    Days,
    TradeMonths
}
