using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using OneOf;
using OneOf.Types;

namespace MileNia.Shared.SQLite;

/// <summary>
/// The local store: one SQLite file in the data folder. Each table keeps records as JSON text under
/// a key, and saving a record replaces the one stored under its key. SQLite errors reach callers
/// as SqliteWrapperException.
/// </summary>
internal sealed class SqliteDataStore
{
    internal const string FileName = "MileNia.db";

    private static readonly string[] TableNames =
    [
        "MetaData", "Instrument", "HistoricCotData", "ReleaseNote", "LicensedStrategy", "Portfolio",
        "IndicatorDataSource", "InstrumentHistoricDataConfiguration", "RemoteData", "SystemSetting",
        "Strategy", "HistoricEodData", "InstrumentRemoteHistoricDataUpdate", "TradingStrategyConfiguration",
    ];

    private readonly string connectionString;

    internal SqliteDataStore(IPBEnvironment environment)
    {
        connectionString = new SqliteConnectionStringBuilder { DataSource = Path.Combine(environment.DataPath, FileName) }.ToString();
    }

    /// <summary>
    /// Creates the file and its tables where they do not exist yet.
    /// </summary>
    internal void Open()
        => Run(connection =>
        {
            foreach (var table in TableNames)
            {
                Execute(connection, $"CREATE TABLE IF NOT EXISTS {table} (Key TEXT PRIMARY KEY, Data TEXT NOT NULL)");
            }

            return TableNames.Length;
        });

    /// <summary>
    /// SQLite's own integrity check: "ok", or each problem it finds.
    /// </summary>
    internal IReadOnlyList<string> CheckIntegrity() => Read("PRAGMA integrity_check", reader => reader.GetString(0));

    internal Task SaveAllAsync<T>(string table, IEnumerable<T> records, Func<T, object> key)
        => Task.FromResult(Run(connection =>
        {
            using var transaction = connection.BeginTransaction();
            var saved = records.Sum(record => Execute(connection, $"INSERT OR REPLACE INTO {table} (Key, Data) VALUES ($key, $data)",
                ("$key", key(record).ToString()), ("$data", JsonConvert.SerializeObject(record))));
            transaction.Commit();
            return saved;
        }));

    internal IReadOnlyList<T> All<T>(string table)
        => Read($"SELECT Data FROM {table} ORDER BY rowid", Deserialize<T>);

    /// <summary>
    /// The records whose JSON property has the value.
    /// </summary>
    internal IReadOnlyList<T> AllBy<T>(string table, string property, object value)
        => Read($"SELECT Data FROM {table} WHERE json_extract(Data, '$.' || $property) = $value ORDER BY rowid", Deserialize<T>, ("$property", property), ("$value", value));

    private static T Deserialize<T>(SqliteDataReader reader) => JsonConvert.DeserializeObject<T>(reader.GetString(0))!;

    private IReadOnlyList<T> Read<T>(string commandText, Func<SqliteDataReader, T> read, params (string Name, object? Value)[] parameters)
        => Run(connection =>
        {
            using var command = Command(connection, commandText, parameters);
            using var reader = command.ExecuteReader();
            var records = new List<T>();
            while (reader.Read())
            {
                records.Add(read(reader));
            }

            return records;
        });

    internal OneOf<T, NotFound> Find<T>(string table, object key)
        => FirstOrNotFound<T>($"SELECT Data FROM {table} WHERE Key = $key", ("$key", key.ToString()));

    /// <summary>
    /// The first record whose JSON property has the value.
    /// </summary>
    internal OneOf<T, NotFound> FindBy<T>(string table, string property, object value)
        => FirstOrNotFound<T>($"SELECT Data FROM {table} WHERE json_extract(Data, '$.' || $property) = $value ORDER BY rowid LIMIT 1", ("$property", property), ("$value", value));

    /// <summary>
    /// The largest key of a table whose keys are whole numbers, 0 when it is empty.
    /// </summary>
    internal int MaxIntegerKey(string table)
        => Run(connection =>
        {
            using var command = Command(connection, $"SELECT COALESCE(MAX(CAST(Key AS INTEGER)), 0) FROM {table}");
            return Convert.ToInt32(command.ExecuteScalar());
        });

    /// <summary>
    /// Compacts the file to the smallest size its records need.
    /// </summary>
    internal void Vacuum() => Run(connection => Execute(connection, "VACUUM"));

    internal void Delete(string table, object key)
        => Run(connection => Execute(connection, $"DELETE FROM {table} WHERE Key = $key", ("$key", key.ToString())));

    private OneOf<T, NotFound> FirstOrNotFound<T>(string commandText, params (string Name, object? Value)[] parameters)
        => Run<OneOf<T, NotFound>>(connection =>
        {
            using var command = Command(connection, commandText, parameters);
            return command.ExecuteScalar() is string data ? JsonConvert.DeserializeObject<T>(data)! : new NotFound();
        });

    private static int Execute(SqliteConnection connection, string commandText, params (string Name, object? Value)[] parameters)
    {
        using var command = Command(connection, commandText, parameters);
        return command.ExecuteNonQuery();
    }

    private static SqliteCommand Command(SqliteConnection connection, string commandText, params (string Name, object? Value)[] parameters)
    {
        var command = connection.CreateCommand();
        command.CommandText = commandText;
        foreach (var (name, value) in parameters)
        {
            command.Parameters.AddWithValue(name, value);
        }

        return command;
    }

    private T Run<T>(Func<SqliteConnection, T> work)
    {
        try
        {
            using var connection = new SqliteConnection(connectionString);
            connection.Open();
            return work(connection);
        }
        catch (SqliteException exception)
        {
            throw new SqliteWrapperException(exception);
        }
    }
}
