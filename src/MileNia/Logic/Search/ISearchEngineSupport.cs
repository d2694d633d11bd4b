using System.Collections.Generic;

namespace MileNia.Logic.Search
{
    /// <summary>
    /// Describes basic algorithms to interface with the search bar.
    /// </summary>
    public interface ISearchEngineSupport<TEntity>
    {
        /// <summary>
        /// With the default arguments, this asks for page 1 with at most 15 results.
        /// </summary>
        IReadOnlyList<SearchEngineResult> Search(string term, ushort pageIndex = 1, ushort pageSize = 15);

        TEntity Find(SearchEngineResult hit);
    }

    /// <summary>
    /// Unknown is 0, the default value.
    /// </summary>
    public enum SearchEngineResultCategory
    {
        Unknown,
        Instrument,
        Portfolio,
        Strategy
    }
}
