/*
 * Wraps an error raised while running a strategy in a StrategyExecutionException. The exception's
 * message names the strategy and repeats the error's message, and the error is kept as the inner
 * exception.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Exceptions;

internal sealed class StrategyExecutionExceptionFactory : IStrategyExecutionExceptionFactory
{
    public StrategyExecutionException NewStrategyExecutionException(IStrategy strategy, Exception ex) => new($"The backtest of strategy '{strategy.Name}' failed: {ex.Message}", ex);
}
