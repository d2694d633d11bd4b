/*
 * Collects validation messages in insertion order, each with an optional category of the enum
 * type, and keeps duplicates as separate entries. Errors from another validated source are copied
 * in through its CopyErrors result, either with no category or filed under a category chosen by
 * the caller.
 */
namespace MileNia.Shared.ComponentModel;

internal sealed class PropertyErrors<T> : IPropertyErrors<T> where T : struct, Enum
{
    /// <summary>
    /// A null category marks a message added without one; every entry is kept, so the same message
    /// added twice counts twice.
    /// </summary>
    private readonly List<(string Message, T? Category)> errors = new();

    public int Count => errors.Count;

    public void Add(string message) => errors.Add((message, null));

    public void Add(string message, T category) => errors.Add((message, category));

    public void Add(IEnumerable<string> messages)
    {
        foreach (var message in messages)
        {
            Add(message);
        }
    }

    public void Add(IEnumerable<string> messages, T category)
    {
        foreach (var message in messages)
        {
            Add(message, category);
        }
    }

    /// <summary>
    /// Only the copied messages are kept, so whatever categories they had in the source, they land
    /// here with none.
    /// </summary>
    public void AddAnyErrors(IValidatedByCategory<T> source, string prefix = null) => Add(source.CopyErrors(prefix).GetMessages());

    public void AddAnyErrorsUnderDifferentCategory(IValidatedByCategory<T> source, T newCategory, string prefix = null) => Add(source.CopyErrors(prefix).GetMessages(), newCategory);

    public void AddAnyErrorsUnderDifferentCategory(IValidatedByCategory<T> source, T sourceCategory, T newCategory, string prefix = null) => Add(source.CopyErrors(prefix, sourceCategory).GetMessages(), newCategory);

    /// <summary>
    /// Messages are joined with the platform newline in insertion order; with no errors the result
    /// is an empty string.
    /// </summary>
    public string ToHumanReadableList() => string.Join(Environment.NewLine, GetMessages());

    /// <summary>
    /// Comparing as T? lifts the category, so an entry added without a category (null) never equals
    /// any category value.
    /// </summary>
    public bool ContainsErrorsFor(T category) => errors.Any(error => EqualityComparer<T?>.Default.Equals(error.Category, category));

    public IEnumerable<string> GetMessages() => errors.Select(error => error.Message);

    /// <summary>
    /// Each distinct message with the number of times it was added.
    /// </summary>
    public IReadOnlyDictionary<string, int> GetRawErrors() => errors.GroupBy(error => error.Message).ToDictionary(group => group.Key, group => group.Count());
}
