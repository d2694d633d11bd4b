/*
 * A disposable transaction whose only member is Commit.
 */
namespace MileNia.Shared.SQLite;

public interface ISqliteTransaction : IDisposable
{
    void Commit();
}
