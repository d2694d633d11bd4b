namespace MileNia.Shared.ExceptionReporting.Diagnostics;

public sealed class ExceptionReport
{
}
