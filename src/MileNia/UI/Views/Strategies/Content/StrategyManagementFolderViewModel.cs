/*
 * A sealed class without members, so its instances carry no state.
 */
namespace MileNia.UI.Views.Strategies.Content;

public sealed class StrategyManagementFolderViewModel
{
}
