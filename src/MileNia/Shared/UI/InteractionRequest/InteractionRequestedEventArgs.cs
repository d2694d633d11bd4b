/*
 * Event data deriving from EventArgs that adds nothing to its base.
 */
namespace MileNia.Shared.UI.InteractionRequest;

public sealed class InteractionRequestedEventArgs : EventArgs
{
}
