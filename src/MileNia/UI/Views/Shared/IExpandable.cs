/*
 * A settable expanded state; folder view models implement it.
 */
namespace MileNia.UI.Views.Shared;

public interface IExpandable
{
    bool IsExpanded { get; set; }
}
