/// <summary>
/// Describes a job that can be executed.
/// </summary>
internal interface IJob : IDisposable
{
    /// <summary>
    /// Synchronous setup kept apart from the asynchronous ExecuteAsync; jobs are also disposable.
    /// </summary>
    void Initialize();

    Task ExecuteAsync();
}
