/*
 * Finds installation scripts as a read-only list, and repair scripts and migrations as sequences,
 * all for the data file named by a string identifier.
 */
namespace MileNia.Shared.SQLite.Maintenance;

public interface IScriptDiscoverer
{
    IReadOnlyList<ScriptBase> GetInstallationScripts(string dataFileIdentifier);

    IEnumerable<ScriptBase> GetRepairScripts(string dataFileIdentifier);

    IEnumerable<DiscoveredMigration> DiscoverMigrations(string dataFileIdentifier);
}
