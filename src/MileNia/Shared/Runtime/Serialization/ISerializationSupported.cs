/*
 * Implemented by objects that write themselves to a SerializationStreamWriter.
 */
namespace MileNia.Shared.Runtime.Serialization;

public interface ISerializationSupported
{
    void Serialize(SerializationStreamWriter writer);
}
