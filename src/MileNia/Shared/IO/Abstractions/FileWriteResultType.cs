/*
 * Eleven write outcomes; FileWriteSucceeded is 0, so a default-initialized result reads as
 * success.
 */
namespace MileNia.Shared.IO.Abstractions;

public enum FileWriteResultType
{
    FileWriteSucceeded,
    MissingOrPartialFilePath,
    DirectoryCreationUnauthorized,
    DirectoryNotFound,
    FilePathContainsInvalidChars,
    FilePathTooLong,
    FilePathFormatNotSupported,
    FileWriteUnauthorized,
    FileIsLocked,
    NoDataAvailable,
    DiskIsFull
}
