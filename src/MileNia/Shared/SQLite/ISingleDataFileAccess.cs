/*
 * Data file access that adds an asynchronous initialization driven by an IScriptDiscoverer.
 */
using MileNia.Shared.SQLite.Maintenance;

namespace MileNia.Shared.SQLite;

public interface ISingleDataFileAccess : IDataFileAccess
{
    Task InitializeAsync(IScriptDiscoverer scriptDiscoverer);
}
