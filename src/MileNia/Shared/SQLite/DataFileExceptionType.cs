namespace MileNia.Shared.SQLite;

/// <summary>
/// Values are implicit from 0 to 2, so SlaveDataFileCouldNotBeDeleted is the default.
/// </summary>
public enum DataFileExceptionType
{
    /// <summary>
    /// Indicates a failure to delete the data file of a slave file.
    /// </summary>
    SlaveDataFileCouldNotBeDeleted,

    /// <summary>
    /// Indicates a mismatch between the master-slave reference.
    /// </summary>
    MasterSlaveRelationMismatch,

    /// <summary>
    /// Indicates an out of sync data file. This condition is used during initialization to identify an out of sync
    /// data file relative to the corresponding app registry key.
    /// </summary>
    MasterSlaveRelationOutOfSync
}
