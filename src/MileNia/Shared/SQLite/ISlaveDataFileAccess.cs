using MileNia.Shared.SQLite.Maintenance;

namespace MileNia.Shared.SQLite;

/// <summary>
/// TruncateAllTablesAsync empties the tables but keeps the file, while Delete removes the file
/// itself. Delete is synchronous, unlike the async create and truncate methods.
/// </summary>
public interface ISlaveDataFileAccess : IDataFileAccess
{
    /// <summary>
    /// Creates a new data file with the latest structure and persists the related master data file reference to the data file.
    /// This method should be called after the IDataFileAccess.FileState property has been updated to reflect a state of NoFile.
    /// This method re-initializes the app registry key related to the master-slave data file pair.
    /// </summary>
    Task CreateFileAsync(IMasterDataFileAccess master, IScriptDiscoverer scriptDiscoverer);

    /// <summary>
    /// Deletes the data file.
    /// </summary>
    void Delete();

    /// <summary>
    /// Truncates all tables in the data file.
    /// </summary>
    Task TruncateAllTablesAsync();
}
