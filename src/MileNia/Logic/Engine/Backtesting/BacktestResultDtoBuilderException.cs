/*
 * A sealed exception type with no members beyond those of Exception.
 */
namespace MileNia.Logic.Engine.Backtesting;

internal sealed class BacktestResultDtoBuilderException : Exception
{
}
