/*
 * Command parameters read by index, added with or without an explicit SqliteType, and updated by
 * name through SetValue.
 */
using Microsoft.Data.Sqlite;

namespace MileNia.Shared.SQLite;

public interface ISqliteParameterCollection
{
    SqliteParameter this[int index] { get; }

    void Add(string name, Microsoft.Data.Sqlite.SqliteType type, object value = null);

    void Add(string name, object value);

    void SetValue(string name, object value);
}
