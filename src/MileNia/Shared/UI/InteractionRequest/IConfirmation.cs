/*
 * A notification that also records whether it was confirmed.
 */
namespace MileNia.Shared.UI.InteractionRequest;

public interface IConfirmation : INotification
{
    bool IsConfirmed { get; set; }
}
