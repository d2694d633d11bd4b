/*
 * Returns suggestions for the user's typed input as a non-generic IList.
 */
using System.Collections;

namespace MileNia.Shared.Data;

public interface IAutoCompleteSuggestionProvider
{
    IList GetSuggestions(string userInput);
}
