using OneOf;
using OneOf.Types;

namespace MileNia.Shared.Configuration;

/// <summary>
/// Ids are OneOf&lt;int, Guid&gt; so grids keyed by either id form share one contract, and a
/// NotFound result means there is no selection or no visible row. Restore state inside a
/// DeferUpdate scope so selection handlers do not react meanwhile. The returned object must be
/// disposed, e.g. with using, or event handling stays paused.
/// </summary>
public interface IDataGridStateConfigurationSetting
{
    /// <summary>
    /// This is a unique settings key for the grid (like "MyGrid_Settings" for example).
    /// </summary>
    string Key { get; }

    /// <summary>
    /// The horizontal scroll offset of the grid.
    /// </summary>
    double HorizontalOffset { get; set; }

    /// <summary>
    /// String representation of the sort description.
    /// </summary>
    string SerializedSortDescription { get; set; }

    /// <summary>
    /// Indicates if the grid event handling is currently paused.
    /// </summary>
    bool IsHandlingEventsPaused { get; }

    /// <summary>
    /// Retrieves the ID of the item that is currently selected in the grid.
    /// </summary>
    /// <returns>In case the grid has a selected item, the .Match method is triggered upon retrieval of the ID. Otherwise, the .Match method will yield a NotFound value.</returns>
    OneOf<int, Guid, NotFound> GetSelectedItemId();

    /// <summary>
    /// In case the data grid is virtualized this method retrieves the ID of the first visible item on the grid.
    /// </summary>
    /// <returns>If the grid exhibts virtualization and the first visible item is found, the .Match method is triggered upon retrieval of the ID. Otherwise, the .Match method will yield a NotFound value.</returns>
    OneOf<int, Guid, NotFound> GetTopmostVisibleItemId();

    /// <summary>
    /// Selects the item with the given id in the grid.
    /// </summary>
    void SetSelectedItemId(OneOf<int, Guid> id);

    /// <summary>
    /// Scrolls the data grid so that the item with the given id becomes the topmost visible one.
    /// </summary>
    void SetTopmostVisibleItemId(OneOf<int, Guid> id);

    /// <summary>
    /// Indicates that the grid selection change event handling is to be paused until Dispose() is called on the object returned.
    /// </summary>
    IDisposable DeferUpdate();
}
