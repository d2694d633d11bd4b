/*
 * Reads and writes release notes in the local store's ReleaseNote table. All loads the whole table
 * and filters it by version in memory. Saving stores each note under a key built from its version
 * and description, so a second note with the same pair replaces the first.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Shared.SQLite;

/// <summary>
/// Release notes in the local store, one per version and description.
/// </summary>
internal sealed class ReleaseNoteRepository : IReleaseNoteRepository
{
    private const string Table = "ReleaseNote";

    private readonly SqliteDataStore store;

    internal ReleaseNoteRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public IEnumerable<ReleaseNoteEntity> All(Version version) => store.All<ReleaseNoteEntity>(Table).Where(note => note.Version == version);

    public Task UpdateRepositoryAsync(IReadOnlyList<ReleaseNoteEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, note => $"{note.Version}/{note.Description}");
}
