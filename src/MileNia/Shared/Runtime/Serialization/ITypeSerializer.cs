/*
 * A versioned serializer that writes and reads one reference type T that supports serialization.
 */
namespace MileNia.Shared.Runtime.Serialization;

public interface ITypeSerializer<T> where T: class, ISerializationSupported
{
    int Version { get; }
    void Serialize(T @object, SerializationStreamWriter writer);
    T Deserialize(SerializationStreamReader reader);
}
