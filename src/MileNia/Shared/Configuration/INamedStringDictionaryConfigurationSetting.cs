namespace MileNia.Shared.Configuration;

/// <summary>
/// SingleOrDefault returns null for an unknown name, so call Contains first if a stored value might
/// itself be null. Rename reports success through its bool result, which callers should check
/// before assuming the new name exists.
/// </summary>
public interface INamedStringDictionaryConfigurationSetting
{
    /// <summary>
    /// Retrieves the count of stored name-value pairs.
    /// </summary>
    int Count { get; }

    /// <summary>
    /// Stores the provided value under the specified name.
    /// </summary>
    void Save(string name, string value);

    /// <summary>
    /// Retrieves the value corresponding with the given name or null in case the name doesn't exist.
    /// </summary>
    string? SingleOrDefault(string name);

    /// <summary>
    /// Retrieves all currently stored names.
    /// </summary>
    IReadOnlyCollection<string> AllNames();

    /// <summary>
    /// Renames a stored item. Returns true in case the rename operation succeeded or false otherwise.
    /// </summary>
    bool Rename(string oldName, string newName);

    /// <summary>
    /// Removes the specified name and its associated value from storage.
    /// </summary>
    void Remove(string name);

    /// <summary>
    /// Indicates if the given name is stored or not.
    /// </summary>
    bool Contains(string name);
}
