/// <summary>
/// Describes a calculator for the next schedule of an item.
/// </summary>
/// <typeparam name="TSchedule"></typeparam>
internal interface IScheduleCalculator<TSchedule> where TSchedule : IScheduleItem
{
    /// <summary>
    /// Takes the current schedule item and returns the next one asynchronously.
    /// </summary>
    Task<TSchedule> GetNextScheduleAsync(TSchedule schedule);
}
