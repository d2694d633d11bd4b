namespace MileNia.Shared.Data.Serialization;

public interface IPropertyCollectionSerializerDictionary
{
    /// <summary>
    /// Retrieves an enumeration of all serializers currently stored.
    /// </summary>
    IEnumerable<IKeyedPropertyCollectionSerializer> All();

    /// <summary>
    /// GetOrAdd creates an entry for an unknown key instead of reporting that it is missing.
    /// </summary>
    IKeyedPropertyCollectionSerializer GetOrAdd(int key);

    void Remove(int key);

    void Clear();
}
