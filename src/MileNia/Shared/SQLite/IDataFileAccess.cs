/*
 * Access to one SQLite data file: its path, identifier, connection and connection factory, a
 * settable file state, and creation flags. It also builds a maintenance plan from an
 * IScriptDiscoverer and updates a sync time.
 */
using MileNia.Shared.SQLite.Maintenance;

namespace MileNia.Shared.SQLite;

public interface IDataFileAccess : IDisposable
{
    string Identifier { get; }

    ISqliteConnection Connection { get; }

    ISqliteConnectionFactory ConnectionFactory { get; }

    string FilePath { get; }

    SqliteDataFileState FileState { get; set; }

    bool IsDataFileCreatedInCurrentSession { get; }

    bool IsDataFileExpendable { get; }

    IDataEnvironment Environment { get; }

    IDataFileAccessFactory Factory { get; }

    Task<IDatabaseMaintenancePlan> GetMaintenancePlanAsync(IScriptDiscoverer scriptDiscoverer);

    Task UpdateSyncTimeAsync(DateTime syncTime);
}
