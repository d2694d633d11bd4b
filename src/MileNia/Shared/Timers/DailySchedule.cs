/*
 * A sealed class without members; instances hold no state.
 */
namespace MileNia.Shared.Timers;

public sealed class DailySchedule
{
}
