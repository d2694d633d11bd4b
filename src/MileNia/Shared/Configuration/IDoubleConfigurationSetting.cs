/*
 * A setting holding a single readable and writable double value.
 */
namespace MileNia.Shared.Configuration;

public interface IDoubleConfigurationSetting
{
    double Value { get; set; }
}
