/*
 * A public sealed class that declares no members of its own.
 */
namespace MileNia.Logic.DataAccess.Repositories;

public sealed class StrategyCopyResult
{
}
