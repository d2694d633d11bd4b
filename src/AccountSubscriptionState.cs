/// <summary>
/// Subscription lifecycle states; Unsubscribed is zero, so a default value reads as Unsubscribed.
/// </summary>
internal enum AccountSubscriptionState {
    Unsubscribed = 0,
    Subscribing = 1,
    Subscribed = 2,
    Faulted = 3,
}
