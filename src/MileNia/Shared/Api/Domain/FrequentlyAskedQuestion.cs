/*
 * Declares an internal sealed class with no members and no state.
 */
namespace MileNia.Shared.Api.Domain;

internal sealed class FrequentlyAskedQuestion
{
}
