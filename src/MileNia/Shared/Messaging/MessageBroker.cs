/*
 * Keeps every subscription in one list keyed either by a topic string or by a message type, with
 * adds, removals and lookups all under a lock on that list. Delivery copies the matching handlers
 * under the lock and calls them outside it, so a handler may subscribe or unsubscribe without
 * deadlocking, and such changes affect only later publishes.
 */
namespace MileNia.Shared.Messaging;

/// <summary>
/// Delivers each message, on the publishing thread, to the handlers subscribed to its type, and
/// each topic to the handlers subscribed to it.
/// </summary>
internal sealed class MessageBroker : IMessageBroker
{
    private readonly List<(object Subscriber, object Key, Action<object?> Handler)> subscriptions = [];

    public void Subscribe(string topic, object subscriber, Action handler, bool ignorePrepublishedMessages = false) => Add(subscriber, topic, _ => handler());

    public void Subscribe<T>(object subscriber, Action<T> handler, bool ignorePrepublishedMessages = false) where T : IMessage => Add(subscriber, typeof(T), message => handler((T)message!));

    public Task PublishAsync(string topic)
    {
        // Keys are compared with object.Equals, so a string key matches the topic by value and a
        // Type key never matches a topic.
        Deliver(key => Equals(key, topic), null);
        return Task.CompletedTask;
    }

    public Task PublishAsync<T>(T message) where T : IMessage
    {
        Publish(message);
        return Task.CompletedTask;
    }

    /// <summary>
    /// IsInstanceOfType means a message reaches subscribers of its own type and of any base class
    /// or interface it has, so a subscription to IMessage receives every message.
    /// </summary>
    public void Publish<T>(T message) where T : IMessage => Deliver(key => key is Type type && type.IsInstanceOfType(message), message);

    public void Unsubscribe(object subscriber)
    {
        lock (subscriptions)
        {
            // Removes every subscription of that subscriber, topics and types alike, matched by
            // reference rather than by Equals.
            subscriptions.RemoveAll(subscription => ReferenceEquals(subscription.Subscriber, subscriber));
        }
    }

    private void Add(object subscriber, object key, Action<object?> handler)
    {
        lock (subscriptions)
        {
            subscriptions.Add((subscriber, key, handler));
        }
    }

    private void Deliver(Func<object, bool> subscribed, object? message)
    {
        List<Action<object?>> handlers;
        lock (subscriptions)
        {
            handlers = subscriptions.Where(subscription => subscribed(subscription.Key)).Select(subscription => subscription.Handler).ToList();
        }

        // A handler that throws stops the handlers after it and the exception reaches the
        // publisher; PublishAsync then throws before returning rather than handing back a faulted
        // task.
        handlers.ForEach(handler => handler(message));
    }
}
