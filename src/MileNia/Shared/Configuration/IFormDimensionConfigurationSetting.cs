/*
 * A setting for a position (Top, Left) and a size (Width, Height), stored as four doubles.
 */
namespace MileNia.Shared.Configuration;

public interface IFormDimensionConfigurationSetting
{
    double Top { get; set; }

    double Left { get; set; }

    double Width { get; set; }

    double Height { get; set; }
}
