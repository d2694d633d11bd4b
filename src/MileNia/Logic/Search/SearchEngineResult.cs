/*
 * Declares a sealed class with no members, so instances carry no data.
 */
namespace MileNia.Logic.Search;

public sealed class SearchEngineResult
{
}
