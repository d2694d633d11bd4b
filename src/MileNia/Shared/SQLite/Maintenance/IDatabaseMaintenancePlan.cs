using System.Threading.Tasks;
using MileNia.Shared.Messaging;

namespace MileNia.Shared.SQLite.Maintenance;

public interface IDatabaseMaintenancePlan
{
    /// <summary>
    /// HasMigrations tells whether any work lies between SourceVersion and TargetVersion.
    /// </summary>
    bool HasMigrations { get; }

    Version SourceVersion { get; }

    Version TargetVersion { get; }

    /// <summary>
    /// Heuristically determined based on the number of records to migrate. Can estimate the total maintenance duration.
    /// </summary>
    bool IsMigrationCostHigh { get; }

    /// <summary>
    /// Report maintenance progress to the user through this tracker's PercentageCompleted.
    /// </summary>
    IProgressTracker ProgressTracker { get; }

    Task ValidateEncryptionAsync();

    Task ExecuteMigrationsAsync();
    Task ExecuteDataRepairsAsync();
}
