/*
 * An abstract class with no members, usable only through subclasses.
 */
namespace MileNia.Shared.SQLite.Maintenance;

public abstract class ScriptBase
{
}
