/// <summary>
/// The version of the program's assembly.
/// </summary>
internal sealed class ApplicationVersionProvider : IApplicationVersionProvider
{
    public Version GetCurrentVersion() => typeof(ApplicationVersionProvider).Assembly.GetName().Version!;

    public string GetCurrentVersionAsReleaseString() => GetCurrentVersion().ToString(3);

    public string GetCurrentVersionAsRevisionString() => GetCurrentVersion().ToString(4);
}
