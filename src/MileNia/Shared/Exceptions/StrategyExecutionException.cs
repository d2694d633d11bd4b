namespace MileNia.Shared.Exceptions;

/// <summary>
/// A strategy's run failed; the message names the strategy.
/// </summary>
internal sealed class StrategyExecutionException : Exception
{
    internal StrategyExecutionException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
