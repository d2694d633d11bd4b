/*
 * A string setting with a readable and writable Value.
 */
namespace MileNia.Shared.Configuration;

public interface IStringConfigurationSetting
{
    string Value { get; set; }
}
