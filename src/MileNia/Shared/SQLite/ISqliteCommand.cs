/*
 * A command over Microsoft.Data.Sqlite with parameters, text, a timeout and an optional
 * transaction. It offers synchronous and asynchronous execution that returns no result, a reader
 * or a scalar.
 */
using Microsoft.Data.Sqlite;

namespace MileNia.Shared.SQLite;

public interface ISqliteCommand : IDisposable
{
    ISqliteParameterCollection Parameters { get; }

    int CommandTimeout { get; set; }

    string? CommandText { get; set; }

    SqliteTransaction? Transaction { get; }

    Task PrepareAsync();

    int ExecuteNonQuery();

    Task<int> ExecuteNonQueryAsync();

    SqliteDataReader ExecuteReader();

    Task<SqliteDataReader> ExecuteReaderAsync();

    object? ExecuteScalar();

    Task<object?> ExecuteScalarAsync();
}
