/*
 * Client for outgoing TWS requests covering accounts, contract details, market data, symbol
 * search, orders, executions and positions.
 */
using System.Collections.Generic;
using IBApi;

internal interface ITwsRequestClient {
    void RequestManagedAccounts();
    void RequestAccountUpdates(bool value, string account);
    /// <summary>
    /// Contract-details, market-data and symbol requests take an ITwsEventHandler together with the
    /// request; the order and position calls do not.
    /// </summary>
    void RequestContractDetails(Contract contract, ITwsEventHandler handler);
    void CancelAccountSummaryRequest(int reqId);
    void CancelMarketDataRequest(int reqId);
    void SwitchMarketDataType(TwsMarketDataType marketDataType);
    void PlaceOrder(int id, Contract contract, IBApi.Order order);
    /// <summary>
    /// Only this request returns an int, while CancelMarketDataRequest takes an int reqId.
    /// </summary>
    int RequestMarketData(Contract contract, string genericTickList, bool snapshot, bool regulatorySnapshot, List<TagValue> tagValues, ITwsEventHandler handler);
    void RequestMatchingSymbols(string symbol, ITwsEventHandler handler);
    void RequestOrderExecutions(int reqId, ExecutionFilter filter);
    void RequestOpenOrders();
    void RequestPositions();
}
