/*
 * Distinguishes user-level from system-level authority for folder edits.
 */
namespace MileNia.Logic.Domain.Folders;

public enum FolderEditPermission
{
    User,

    System,
}
