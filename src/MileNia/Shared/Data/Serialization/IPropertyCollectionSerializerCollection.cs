/*
 * An enumerable list of child serializers that can be cleared or grown with Add, which returns a
 * serializer.
 */
namespace MileNia.Shared.Data.Serialization;

public interface IPropertyCollectionSerializerCollection: IEnumerable<IPropertyCollectionSerializer>
{
    void Clear();

    IPropertyCollectionSerializer Add();
}
