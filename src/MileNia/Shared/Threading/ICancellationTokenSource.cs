/*
 * Abstracts a cancellation source: Cancel signals its Token, and Dispose releases it.
 */
namespace MileNia.Shared.Threading;

public interface ICancellationTokenSource : IDisposable
{
    CancellationToken Token { get; }
    void Cancel();
}
