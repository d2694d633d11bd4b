namespace MileNia.Shared.ExceptionReporting.Diagnostics;

/// <summary>
/// An error as it is reported to the web service.
/// </summary>
public sealed class ExceptionReport
{
    public string Version { get; init; }
    public string MachineName { get; init; }
    public DateTime TimeUtc { get; init; }
    public string Exception { get; init; }
    public string? EmailAddress { get; init; }
    public string? ExtraInfo { get; init; }
}
