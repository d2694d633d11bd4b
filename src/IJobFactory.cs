/// <summary>
/// Describes a factory for jobs.
/// </summary>
internal interface IJobFactory
{
    /// <summary>
    /// Returns the jobs to run as a read-only list.
    /// </summary>
    IReadOnlyList<IJob> CreateJobs();
}
