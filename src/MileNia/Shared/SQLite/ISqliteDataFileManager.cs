namespace MileNia.Shared.SQLite;

public interface ISqliteDataFileManager
{
    /// <summary>
    /// Retrieves a connection factory for maintenance operations.
    /// </summary>
    ISqliteConnectionFactory CreateConnectionFactory(string filePath);

    SqliteDataFileState CreateDataFile(string filePath);
}
