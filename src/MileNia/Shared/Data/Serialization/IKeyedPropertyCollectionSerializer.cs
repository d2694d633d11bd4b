/*
 * A property collection serializer with an integer Key, the type handed out by the serializer
 * dictionary.
 */
namespace MileNia.Shared.Data.Serialization;

public interface IKeyedPropertyCollectionSerializer : IPropertyCollectionSerializer
{
    int Key { get; }
}
