namespace MileNia.Shared.Data;

public interface ITutorial
{
    string Key { get; }

    string Title { get; }

    string Category { get; }

    string ToolTipText { get; }

    /// <summary>
    /// URI to the from where the tutorial content is to be loaded.
    /// </summary>
    Uri ContentUri { get; }

    bool IsAvailable { get; }

    /// <summary>
    /// The only settable member; the others describe fixed tutorial metadata.
    /// </summary>
    bool IsVisible { get; set; } 
}
