using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Services.RemoteData;

/// <summary>
/// Describes a data repository for release notes.
/// </summary>
internal interface IReleaseNoteRepository : ISupportsRemoteUpdates<ReleaseNoteEntity>
{
    /// <summary>
    /// Filters release notes by the given System.Version.
    /// </summary>
    IEnumerable<ReleaseNoteEntity> All(Version version);
}
