using MileNia.Shared.SQLite.Maintenance;

namespace MileNia.Shared.SQLite;

/// <summary>
/// When creating a master-slave pair, only the slave's CreateFileAsync re-initializes the registry
/// key; the master's leaves it as it is. Both expect FileState to be NoFile before the call.
/// </summary>
public interface IMasterDataFileAccess : IDataFileAccess
{
    /// <summary>
    /// Creates a new data file with the latest structure and persists the related slave data file reference to the data file.
    /// This method should be called after the IDataFileAccess.FileState property has been updated to reflect a state of NoFile.
    /// This method DOES NOT re-initialize the app registry key that controls master-slave data file pair.
    /// </summary>
    Task CreateFileAsync(ISlaveDataFileAccess slave, IScriptDiscoverer scriptDiscoverer);

    /// <summary>
    /// Verifies master-slave relation as persisted in the master file. This method should be called when no app registry key
    /// with master-slave data file reference is found.
    /// </summary>
    Task VerifyMasterSlaveRelationAsync(ISlaveDataFileAccess slave);
}
