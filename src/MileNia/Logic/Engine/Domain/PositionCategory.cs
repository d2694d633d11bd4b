/*
 * The values are explicit and skip 3. Without [Flags], Cash (5) is its own member, not
 * CashEquivalentPlaceholder combined with CashEquivalentReplacement.
 */
namespace MileNia.Logic.Engine.Domain
{
    public enum PositionCategory
    {
        Default = 0
        ,CashEquivalentReplacement = 1
        ,ShortEquivalentReplacement = 2
        ,CashEquivalentPlaceholder = 4
        ,Cash = 5
    }
}
