/*
 * Declares a sealed class with no fields, properties or methods of its own.
 */
namespace MileNia.Logic.Services.CloudBacktestSynchronization;

public sealed class CloudBacktestSynchronizationResult
{
}
