/// <summary>
/// The program's scheduled jobs: the auto-trade job.
/// </summary>
internal sealed class JobFactory : IJobFactory
{
    private readonly Func<AutoTradeJob> createAutoTradeJob;

    internal JobFactory(Func<AutoTradeJob> createAutoTradeJob)
    {
        this.createAutoTradeJob = createAutoTradeJob;
    }

    public IReadOnlyList<IJob> CreateJobs() => [createAutoTradeJob()];
}
