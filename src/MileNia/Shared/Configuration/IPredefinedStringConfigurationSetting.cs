/*
 * A setting holding a single readable and writable string value.
 */
namespace MileNia.Shared.Configuration;

public interface IPredefinedStringConfigurationSetting
{
    string Value { get; set; }
}
