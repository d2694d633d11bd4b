/// <summary>
/// Describes a filter by search term.
/// </summary>
internal interface ISearchFilter
{
    /// <summary>
    /// Settable term that implementations match items against.
    /// </summary>
    string SearchTerm { get; set; }
}
