/*
 * A strategy tree item with an editable name and description that can move into another strategy
 * folder.
 */
namespace MileNia.UI.Views.Strategies.Content;

public interface IStrategyManagementItem
{
    string Description { get; set; }
    string Name { get; set; }
    void Move(StrategyManagementFolderViewModel destinationFolder);
}
