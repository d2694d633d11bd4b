/*
 * Declares a public sealed class with no members, so it holds no state.
 */
namespace MileNia.Logic.Services.Trading;

public sealed class StrategyTradeModeInheritanceViewer
{
}
