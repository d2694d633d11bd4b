/*
 * A progress report carrying a single completion percentage.
 */
namespace MileNia.Shared.SQLite.Legacy;

public interface ILegacyConversionProgress
{
    double PercentageCompleted { get; }
}
