/*
 * Upgrades the legacy encryption of a data file asynchronously and reports progress through
 * IProgress.
 */
using System.Threading.Tasks;

namespace MileNia.Shared.SQLite.Legacy;

public interface ILegacyDataFileConverterService
{
    Task UpgradeLegacyEncryptionAsync(IDataFileAccess dataFileAccess, IProgress<ILegacyConversionProgress> progress);
}
