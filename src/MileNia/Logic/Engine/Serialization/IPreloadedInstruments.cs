using MileNia.Logic.Engine.Domain;
using System.Xml.Linq;

namespace MileNia.Logic.Engine.Serialization;

/// <summary>
/// Represents a currently loaded set of instruments.
/// </summary>
public interface IPreloadedInstruments : IEnumerable<IInstrument> {
    /// <summary>
    /// Resolves the instrument node.
    /// </summary>
    /// <param name="instrumentNode">The node to match.</param>
    /// <returns>The instrument node or null.</returns>
    IInstrument Resolve(XElement instrumentNode);


    /// <summary>
    /// Resolves the remote instrument id.
    /// </summary>
    /// <param name="remoteInstrumentId">The remote instrument id.</param>
    IInstrument Resolve(int remoteInstrumentId);
}
