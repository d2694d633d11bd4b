/*
 * Event data deriving from EventArgs that adds no members of its own.
 */
namespace MileNia.UI.Common;

public sealed class NodeEventArgs : EventArgs
{
}
