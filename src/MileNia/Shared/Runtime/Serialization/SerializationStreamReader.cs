/*
 * A sealed class that declares no members and holds no state.
 */
namespace MileNia.Shared.Runtime.Serialization;

public sealed class SerializationStreamReader
{
}
