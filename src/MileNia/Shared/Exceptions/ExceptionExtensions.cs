namespace MileNia.Shared.Exceptions;

internal static class ExceptionExtensions
{
    // ERROR_HANDLE_DISK_FULL and ERROR_DISK_FULL as Windows HRESULTs, and ENOSPC as .NET reports it
    // on Unix.
    private const int HandleDiskFullHResult = unchecked((int)0x80070027);
    private const int DiskFullHResult = unchecked((int)0x80070070);
    private const int NoSpaceLeftOnDeviceErrno = 28;

    // UCEERR_RENDERTHREADFAILURE, which WPF raises when its render thread fails.
    private const int RenderThreadFailureHResult = unchecked((int)0x88980406);

    public static bool IsCausedByFullDisk(this Exception exception)
        => exception.WithCauses().Any(cause => cause is IOException
            && cause.HResult is HandleDiskFullHResult or DiskFullHResult or NoSpaceLeftOnDeviceErrno);

    public static bool IsCausedByRenderThreadFailure(this Exception exception)
        => exception.WithCauses().Any(cause => cause.HResult == RenderThreadFailureHResult);

    /// <summary>
    /// The error itself, then every error it wraps: its inner error and, for an aggregate, each of
    /// its inner errors, depth first.
    /// </summary>
    internal static IEnumerable<Exception> WithCauses(this Exception exception)
    {
        yield return exception;

        var causes = exception is AggregateException aggregate
            ? aggregate.InnerExceptions
            : (IEnumerable<Exception>)(exception.InnerException is null ? [] : [exception.InnerException]);

        foreach (var cause in causes.SelectMany(WithCauses))
        {
            yield return cause;
        }
    }
}
