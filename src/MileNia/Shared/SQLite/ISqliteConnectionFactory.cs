/*
 * Produces ISqliteConnection instances through a single CreateConnection method.
 */
namespace MileNia.Shared.SQLite;

public interface ISqliteConnectionFactory
{
    ISqliteConnection CreateConnection();
}
