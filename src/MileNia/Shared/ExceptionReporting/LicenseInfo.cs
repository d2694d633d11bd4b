namespace MileNia.Shared.ExceptionReporting;

public sealed class LicenseInfo
{
}
