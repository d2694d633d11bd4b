/*
 * An available application version, with flags for whether it is newer or mandatory, plus its
 * location and checksum.
 */
namespace MileNia.Shared.ApplicationData
{
   public interface IAvailableVersion
   {
      System.Version Version { get; }
      bool IsNewer { get; }
      bool IsMandatory { get; }
      string Location { get; }
      string Checksum { get; }
   }
}
