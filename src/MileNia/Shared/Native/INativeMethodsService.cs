using OneOf;

namespace MileNia.Shared.Native;

public interface INativeMethodsService
{
    /// <summary>
    /// Hibernation stays blocked until the returned object is disposed, so wrap long runs in using.
    /// </summary>
    IDisposable BlockSystemHibernation();

    /// <summary>
    /// May return null, unlike IFileSystemService.GetFreeDiskSpace, which returns a plain long.
    /// </summary>
    long? GetFreeDiskSpace(string path);

    SystemInfo GetSystemInfo();

    OneOf<OSVersionInfo, int> GetVersionInfo();

    /// <summary>
    /// Sets the system to wake up at the specified time to continue running a process.
    /// </summary>
    bool ScheduleWakeUp(DateTime wakeUpTime);

    bool SetWindowTopMostState(IntPtr windowHandle, int width, int height, bool topMost);
}
