/*
 * Builds a StrategyExecutionException from a strategy and the exception it raised.
 */
using System;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Exceptions;

internal interface IStrategyExecutionExceptionFactory {
    StrategyExecutionException NewStrategyExecutionException(IStrategy strategy, Exception ex);
}
