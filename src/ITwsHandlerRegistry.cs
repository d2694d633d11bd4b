/*
 * Maps request ids to ITwsEventHandler instances and runs actions against the handler for a given
 * id.
 */
using System;

internal interface ITwsHandlerRegistry {
    void RegisterHandler(int reqId, ITwsEventHandler handler);
    void UnregisterHandler(int reqId);
    void HandleEvent(int reqId, Action<ITwsEventHandler> action);
    /// <summary>
    /// Unlike the Action overload, this overload returns the action's bool.
    /// </summary>
    bool HandleEvent(int reqId, Func<ITwsEventHandler, bool> action);
}
