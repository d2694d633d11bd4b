/*
 * Event data deriving from EventArgs that adds no members and cannot be subclassed.
 */
namespace MileNia.Shared.Messaging;

public sealed class ProgressEventArgs : EventArgs
{
}
