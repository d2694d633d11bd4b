namespace MileNia.Shared.Runtime.Caching;

/// <summary>
/// TryGet requires a reference type, while Set accepts any T. Eviction matches keys by prefix, e.g.
/// prefix "a:" evicts "a:1" but not "b:a:1".
/// </summary>
public interface ICacheService : IDisposable
{
    /// <summary>
    /// Sets the value for the provided cache key.
    /// </summary>
    void Set<T>(string key, T value);

    /// <summary>
    /// Retrieves the value for the provided cache key if it exists in the cache.
    /// </summary>
    bool TryGet<T>(string key, out T value) where T : class;

    /// <summary>
    /// Evicts all entries from the cache whose key starts with the specified prefix.
    /// </summary>
    void EvictKeyStartsWith(string prefix);
}
