/*
 * A setting holding a single readable and writable DateTime value.
 */
namespace MileNia.Shared.Configuration;

public interface IDateTimeConfigurationSetting
{
    DateTime Value { get; set; }
}
