/// <summary>
/// Provides the next scheduled time in UTC.
/// </summary>
internal interface INextScheduleProvider
{
    /// <summary>
    /// Value is in UTC; convert before comparing it with local times.
    /// </summary>
    DateTime NextScheduleUtc { get; }
}
