namespace MileNia.Shared.SQLite;

/// <summary>
/// Every returned access object is IDisposable, so the caller disposes each one, including those in
/// the tuples.
/// </summary>
public interface IDataFileAccessFactory
{
    /// <summary>
    /// Creates a set of data file access objects consisting of a master, a slave, and a single.
    /// </summary>
    (IMasterDataFileAccess master, ISlaveDataFileAccess slave, ISingleDataFileAccess single) CreateFileAccess();

    /// <summary>
    /// Creates a 2-set of data file access objects using the single data access type.
    /// </summary>
    (ISingleDataFileAccess left, ISingleDataFileAccess right) CreateFileAccessWithoutData();

    IMasterDataFileAccess CreateMasterFileAccess();

    ISlaveDataFileAccess CreateHistoricDataFileAccess();
}
