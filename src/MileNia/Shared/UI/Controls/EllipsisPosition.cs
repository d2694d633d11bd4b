/*
 * Says where over-long text is cut and marked with an ellipsis: at its start, middle or end.
 */
namespace MileNia.Shared.UI.Controls;

public enum EllipsisPosition
{
    Start,
    Middle,
    End
}
