/*
 * Checks a proposed folder name against its parent folder.
 */
namespace MileNia.Logic.Domain.Folders;

public interface IFolderValidator
{
    /// <summary>
    /// Returns a nullable string; id defaults to 0 and parentFolder may be null.
    /// </summary>
    string? ValidateFolderName(string name, IFolder? parentFolder, int id = 0);
}
