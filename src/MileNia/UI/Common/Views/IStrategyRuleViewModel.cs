/*
 * A public interface that requires no members of its implementers.
 */
namespace MileNia.UI.Common.Views;

public interface IStrategyRuleViewModel
{
}
