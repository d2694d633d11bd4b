/*
 * Chooses whether a dialog keeps a fixed height or lets its height change.
 */
namespace MileNia.Shared.UI.Attributes;

public enum DialogResizePolicy
{
    FixedHeight,
    DynamicHeight
}
