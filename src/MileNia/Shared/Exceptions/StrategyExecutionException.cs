namespace MileNia.Shared.Exceptions;

internal sealed class StrategyExecutionException : Exception
{
}
