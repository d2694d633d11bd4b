/*
 * A public sealed class that declares no members or state.
 */
namespace MileNia.Logic.Engine.Services.DataSynchronization;

public sealed class DataAvailabilityHours
{
}
