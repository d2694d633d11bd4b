/*
 * Declares the IB API callback listener, which extends EWrapper with .NET events and request-id
 * issuance, alongside enums for market data request kinds and order types.
 */
using IBApi;
using System;

namespace MileNia.Logic.Services.IBIntegration
{
    public enum TwsMarketDataRequestType
    {
        Snapshot,
        Continuous
    }

    public interface IIBEventListener : EWrapper
    {
        event EventHandler<System.EventArgs> ErrorReceived;
        event EventHandler<System.EventArgs> ConnectionClosed;
        event EventHandler<TwsManagedAccountsEventArgs> ManagedAccountsReceived;

        bool HasReceivedNextValidRequestId { get; }

        int GetNextRequestId();
    }

    public enum TwsOrderType {
        RelativeOrder,
        MarketOnOpen
    }
}
