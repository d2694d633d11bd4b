/*
 * Handler for one TWS request. It tracks a RequestStatus and the UTC time of the last update, and
 * receives contract details, market data type, symbol samples, tick prices and errors.
 */
using System;
using IBApi;
using MileNia.Logic.Services.IBIntegration;

internal interface ITwsEventHandler {
    RequestStatus Status { get; }
    DateTime LastUpdateUtc { get; }

    void HandleContractDetailsEvent(ContractDetails contractDetails);
    void HandleContractDetailsEndEvent();
    void HandleMarketDataTypeEvent(TwsMarketDataType marketDataType);
    void HandleSymbolSamplesEvent(ContractDescription[] contractDescriptions);
    void HandleTickPriceEvent(int field, double price, TickAttrib attribs);
    /// <summary>
    /// Returns a bool, which fits the Func overload of ITwsHandlerRegistry.HandleEvent that also
    /// returns a bool.
    /// </summary>
    bool HandleErrorEvent(TwsErrorCode code, string message, string exception);
}
