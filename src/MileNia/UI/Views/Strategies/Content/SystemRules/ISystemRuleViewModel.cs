/*
 * A system rule view model that carries the linked selection model for whether the rule is
 * enabled.
 */
using MileNia.UI.Common.Views;

namespace MileNia.UI.Views.Strategies.Content.SystemRules;

public interface ISystemRuleViewModel : IStrategyRuleViewModel, IDisposable
{
    LinkedRuleSelectionViewModel IsRuleEnabledModel { get; }
}
