namespace MileNia.Logic.Engine.Rendering;

/// <summary>
/// Represents the visibility of the strategy rules.
/// </summary>
public interface IStrategyRuleRenderProperty {
    /// <summary>
    /// This is settable so that visibility can be toggled after the property has been obtained.
    /// </summary>
    bool IsVisible { get; set; }
}
