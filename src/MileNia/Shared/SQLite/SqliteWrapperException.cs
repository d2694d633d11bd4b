using Microsoft.Data.Sqlite;

namespace MileNia.Shared.SQLite;

/// <summary>
/// A SQLite error as the local store passes it on, keeping SQLite's result code.
/// </summary>
internal sealed class SqliteWrapperException : Exception
{
    public SqliteWrapperException(SqliteException innerException) : base(innerException.Message, innerException)
    {
        SqliteErrorCode = innerException.SqliteErrorCode;
    }

    public int SqliteErrorCode { get; }
}
