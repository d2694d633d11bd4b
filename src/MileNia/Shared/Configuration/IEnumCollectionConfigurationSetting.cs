/*
 * A setting exposing a read-only list of TEnum values, which callers change through Update.
 */
namespace MileNia.Shared.Configuration;

public interface IEnumCollectionConfigurationSetting<TEnum>
{
    IReadOnlyList<TEnum> Collection { get; }

    void Update(IEnumerable<TEnum> values);
}
