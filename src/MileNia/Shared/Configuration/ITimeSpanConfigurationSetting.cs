/*
 * A setting holding a single readable and writable TimeSpan value.
 */
namespace MileNia.Shared.Configuration;

public interface ITimeSpanConfigurationSetting
{
    TimeSpan Value { get; set; }
}
