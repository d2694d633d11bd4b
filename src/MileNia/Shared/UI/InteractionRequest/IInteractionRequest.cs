/*
 * Raises an event carrying InteractionRequestedEventArgs; Raised is nullable, so it may have no
 * subscribers.
 */
namespace MileNia.Shared.UI.InteractionRequest;

public interface IInteractionRequest
{
    event EventHandler<InteractionRequestedEventArgs>? Raised;
}
