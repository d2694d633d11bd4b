/*
 * Supplies the data, log and installer paths, and can add, remove or check for a Start menu
 * shortcut.
 */
namespace MileNia.Shared.SQLite;

public interface IDataEnvironment
{
    string DataPath { get; }

    string LogsPath { get; }

    string InstallerPath { get; }

    void AddStartMenuShortcut();

    void RemoveStartMenuShortcut();

    bool HasStartMenuShortcut();
}
