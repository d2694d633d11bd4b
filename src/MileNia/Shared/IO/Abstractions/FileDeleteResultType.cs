/*
 * Three delete outcomes; FileDeleteSucceeded is 0 and so the default value.
 */
namespace MileNia.Shared.IO.Abstractions;

public enum FileDeleteResultType
{
    FileDeleteSucceeded,
    FileDeleteUnauthorized,
    FileIsLocked
}
