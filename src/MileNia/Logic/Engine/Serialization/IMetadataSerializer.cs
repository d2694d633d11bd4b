using System.Xml;
using System.Xml.Linq;

namespace MileNia.Logic.Engine.Serialization;

/// <summary>
/// Serializes the metadata that files must contain in order to correctly handle the nuances involved
/// when loading files across versions.
/// </summary>
public interface IMetadataSerializer {
    /// <summary>
    /// WriteMetadata and ValidateMetadata form a pair: what one writes, the other checks on load.
    /// </summary>
    void WriteMetadata(XmlWriter writer, string version);
    void ValidateMetadata(XElement element);
}
