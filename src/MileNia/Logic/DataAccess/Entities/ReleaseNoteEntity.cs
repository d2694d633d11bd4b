/*
 * A release note row with settable properties for IReleaseNote: Version, OriginatingVersion,
 * release date, category and two description texts.
 */
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.DataAccess.Entities;

internal sealed class ReleaseNoteEntity : IReleaseNote
{
    public Version Version { get; set; }
    public Version OriginatingVersion { get; set; }
    public DateTime ReleaseDate { get; set; }
    public ReleaseNoteCategory Category { get; set; }
    public string Description { get; set; }
    public string VersionDescription { get; set; }
}
