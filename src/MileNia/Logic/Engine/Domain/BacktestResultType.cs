/*
 * Backtest result origins, numbered so that integer comparison follows their lowest-to-highest
 * ordering.
 */
namespace MileNia.Logic.Engine.Domain;

public enum BacktestResultType
{
    Manual = 0, // Lowest
    DivineEngineLocal = 1,
    DivineEngineCloud = 2, // Highest
}
