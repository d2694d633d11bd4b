/*
 * A connection to a SQLite data source that can be opened and closed synchronously or
 * asynchronously. Commands come from three CreateCommand overloads: an empty command, text with an
 * optional timeout, or text with named and typed parameters. CreateFunction registers delegates
 * with zero to two arguments as SQL functions. Helper queries check whether tables and indexes
 * exist, list table names and fetch a schema object's definition.
 */
using System.Data;

namespace MileNia.Shared.SQLite;

public interface ISqliteConnection : IDisposable
{
    string DataSource { get; }

    ConnectionState State { get; }

    void Open();
    Task OpenAsync();

    ISqliteCommand CreateCommand();

    ISqliteCommand CreateCommand(string commandText, TimeSpan? commandTimeout = null);

    ISqliteCommand CreateCommand(string commandText, IEnumerable<(string name, Microsoft.Data.Sqlite.SqliteType type)> parameters, TimeSpan? commandTimeout = null);

    void CreateFunction<TResult>(string functionName, Func<TResult> function);

    void CreateFunction<TParameter, TResult>(string functionName, Func<TParameter, TResult> function);

    void CreateFunction<TParameter1, TParameter2, TResult>(string functionName, Func<TParameter1, TParameter2, TResult> function);

    Task<int> ExecuteNonQueryAsync(string commandText);

    ISqliteTransaction BeginTransaction(IsolationLevel isolationLevel = IsolationLevel.Unspecified);

    Task<string?> GetSchemaObjectDefinitionAsync(string name);

    Task<bool> TableExistsAsync(string tableName);

    Task<bool> IndexExistsAsync(string indexName);

    Task<IReadOnlyList<string>> GetAllTableNamesAsync();

    void Close();
    Task CloseAsync();
}
