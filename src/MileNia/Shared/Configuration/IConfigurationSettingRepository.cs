/*
 * Stores settings as serialized strings by key; a lookup yields NotFound instead of null when the
 * key is absent.
 */
using OneOf;
using OneOf.Types;

namespace MileNia.Shared.Configuration;

public interface IConfigurationSettingRepository<TKey>
{
    OneOf<string, NotFound> SingleOrDefault(TKey key);

    void Save(TKey key, string serializedValue);
}
