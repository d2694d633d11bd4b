/*
 * A title plus a content object; Content is typed object, so any payload fits.
 */
namespace MileNia.Shared.UI.InteractionRequest;

public interface INotification
{
    string Title { get; set; }
    object Content { get; set; }
}
