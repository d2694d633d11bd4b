/*
 * Finds account subscriptions by account name, exposes the active one, removes subscriptions and
 * passes account times on to them.
 */
using System;
using OneOf;
using OneOf.Types;

internal interface ITwsAccountSubscriptionRegistry {
    ITwsAccountSubscription ActiveAccountSubscription { get; }
    /// <summary>
    /// A missing account comes back as NotFound rather than null.
    /// </summary>
    OneOf<ITwsAccountSubscription, NotFound> GetSubscription(string account);
    void Remove(ITwsAccountSubscription subscription);
    void UpdateAccountTimes(DateTime time);
}
