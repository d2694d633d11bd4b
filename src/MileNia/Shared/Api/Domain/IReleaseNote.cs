/*
 * One release note: the version it ships in, the version it originated in, its release date, a
 * change category and descriptions.
 */
using System;

namespace MileNia.Shared.Api.Domain
{
   public enum ReleaseNoteCategory
   {
      MajorChange = 1,
      MinorChange = 2,
      Bug = 3
   }
   public interface IReleaseNote
   {
      Version Version { get; set; }
      Version OriginatingVersion { get; set; }
      DateTime ReleaseDate { get; set; }
      ReleaseNoteCategory Category { get; set; }
      string Description { get; set; }
      string VersionDescription { get; set; }
   }
}
