/*
 * A setting holding one readable and writable TEnum value.
 */
namespace MileNia.Shared.Configuration;

public interface IEnumConfigurationSetting<TEnum>
{
    TEnum Value { get; set; }
}
