/*
 * Subscription for one TWS account. It exposes an AccountSubscriptionState, subscribes with a
 * timeout, and receives account values, account time, portfolio positions and a download-end
 * signal. It is disposable.
 */
using System;
using IBApi;
using MileNia.Logic.Services.IBIntegration;

internal interface ITwsAccountSubscription : IDisposable {
    ITwsAccount Account { get; }

    AccountSubscriptionState State { get; }
    bool IsSubscribed { get; }
    /// <summary>
    /// The timeout bounds the subscribe call, and the outcome comes back as a bool.
    /// </summary>
    bool Subscribe(TimeSpan timeout);
    void Unsubscribe();

    void UpdateAccountValue(string key, string value, string currency);
    void UpdateAccountTime(DateTime value);
    void UpdatePortfolio(Contract contract, decimal position, double value);
    void AccountDownloadEnd();
}
