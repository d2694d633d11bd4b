namespace MileNia.Shared.Messaging;

public interface IMessageBroker
{
    /// <summary>
    /// subscriber identifies the owner that is later passed to Unsubscribe.
    /// </summary>
    void Subscribe(string topic, object subscriber, Action handler, bool ignorePrepublishedMessages = false);
    void Subscribe<T>(object subscriber, Action<T> handler, bool ignorePrepublishedMessages = false) where T : IMessage;

    /// <summary>
    /// The message is first delivered to subscribers in the same thread. Then, if the message implements IPrepublishableMessage
    /// it is published to subsequent published (and optionally filtered by the subscriber type).
    /// </summary>
    Task PublishAsync(string topic);
    Task PublishAsync<T>(T message) where T : IMessage;
    void Publish<T>(T message) where T : IMessage;
    /// <summary>
    /// Pass the same subscriber object that was given to Subscribe.
    /// </summary>
    void Unsubscribe(object subscriber);
}
