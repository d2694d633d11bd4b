/*
 * Marker interface that message types implement for the broker to route them by type.
 */
namespace MileNia.Shared.Messaging;

public interface IMessage
{
}
