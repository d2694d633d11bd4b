/*
 * Creates the parts of a TWS connection as a named tuple, built from the given handler and
 * subscription registries.
 */
using System;
using IBApi;
using MileNia.Logic.Services.IBIntegration;

/// <summary>
/// The signal reader comes as a factory, so a new reader can be created on each call.
/// </summary>
internal interface ITwsConnectionFactory {
    (ITwsClientSocket ClientSocket, Func<ITwsSignalReader> SignalReaderFactory, ITwsSignalMonitor SignalMonitor, IIBEventListener EventListener) Create(ITwsHandlerRegistry handlerRegistry, ITwsAccountSubscriptionRegistry subscriptionRegistry);
}
