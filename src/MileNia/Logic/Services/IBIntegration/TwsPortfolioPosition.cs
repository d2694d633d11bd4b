/*
 * Declares a public sealed class with no members, holding no state.
 */
namespace MileNia.Logic.Services.IBIntegration;

public sealed class TwsPortfolioPosition
{
}
