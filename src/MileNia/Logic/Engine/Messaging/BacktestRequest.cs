/*
 * Holds the strategies of one backtest request, keeping the list reference it was given.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Messaging;

internal sealed class BacktestRequest
{
    internal BacktestRequest(IReadOnlyList<IStrategy> strategies)
    {
        Strategies = strategies;
    }

    internal IReadOnlyList<IStrategy> Strategies { get; }
}
