using System.IO.Abstractions;

namespace MileNia.Shared.IO;

/// <summary>
/// Sizes are byte counts stored as long. GetFileVersion may return null, so check the result before
/// using it.
/// </summary>
public interface IFileSystemService
{
    IFileSystem FileSystem { get; }
        
    /// <summary>
    /// Retrieves the free disk space for the volume in which the designated folder resides.
    /// </summary>
    long GetFreeDiskSpace(string folder);

    /// <summary>
    /// Retrieves the total amount of space used by the files specified by the given paths (in bytes).
    /// </summary>
    public long GetDiskUsage(IEnumerable<string> filePaths);

    /// <summary>
    /// Retrieves the file version for the file specified by the file path.
    /// </summary>
    string? GetFileVersion(string filePath);

    IFileInfo GetFileInfo(string filePath);
}
