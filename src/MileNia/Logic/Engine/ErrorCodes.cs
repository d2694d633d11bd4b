/*
 * Three internal error codes, numbered 0 to 2 by declaration order.
 */
namespace MileNia.Logic.Engine;

internal enum ErrorCodes
{
    UnableToCreateFolder,
    AttemptedCreatingSubfolderInProtectedFolder,
    InvalidFolderPath,
}
