/*
 * Creates cancellation sources, optionally linked to a parent token, and reports whether it has
 * active tokens.
 */
namespace MileNia.Shared.Threading;

public interface ICancellationTokenSourceFactory
{
    bool HasActiveTokens { get; }
    ICancellationTokenSource NewCancellationTokenSource(CancellationToken? parentCancellationToken = null);
}
