/*
 * A sealed public class that has no members of its own.
 */
namespace MileNia.Shared.SQLite.Maintenance;

public sealed class DiscoveredMigration
{
}
