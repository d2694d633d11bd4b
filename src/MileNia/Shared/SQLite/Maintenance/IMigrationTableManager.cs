using System.Threading.Tasks;

namespace MileNia.Shared.SQLite.Maintenance;

/// <summary>
/// The create and drop methods return false when there is nothing to do, so calling them twice is
/// harmless. RenameTableAsync and AlterTableAsync return no such flag.
/// </summary>
public interface IMigrationTableManager
{
    /// <returns>True if the expected object definition exists, false otherwise.</returns>
    Task<bool> IsSchemaObjectDefinitionMatchAsync(string name, string expectedDefinition);

    /// <returns>True if the table was created, false otherwise.</returns>
    Task<bool> CreateTableIfNotExistsAsync(string definition);

    /// <returns>True if the table was dropped, false otherwise.</returns>
    Task<bool> DropTableIfExistsAsync(string tableName);

    /// <summary>
    /// Alters the structure of a table by leveraging the temporary table alteration protocol for SQLite. The original
    /// table name is renamed to a temporary table name, a new table is created with the specified definition,
    /// the data from the temporary table is inserted and conditionally coverted. And lastly, the temporary table
    /// is dropped.
    /// </summary>
    /// <param name="tableNameTmp">The temporary table name of an existing table.</param>
    /// <param name="newDefinition">The complete script to create a new table. The table name can be passed in a scalr value parameter as '?'.</param>
    /// <param name="dataConversion">A conditional data conversion script suited for inserting the data from the temporary table into the new table.</param>
    Task AlterTableAsync(string tableNameTmp, string newDefinition, string dataConversion);

    Task RenameTableAsync(string oldName, string newName);

    /// <returns>True if the index was created, and false if it already exists.</returns>
    Task<bool> CreateIndexIfNotExistsAsync(string definition);

    /// <returns>True if the index was deleted, and false if it doesn't exist.</returns>
    Task<bool> DropIndexIfExistsAsync(string indexName);
}
