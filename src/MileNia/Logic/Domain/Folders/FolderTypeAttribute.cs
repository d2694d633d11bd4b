/*
 * A field attribute constructed with a folder category and a user-defined flag.
 */
namespace MileNia.Logic.Domain.Folders;

[AttributeUsage(AttributeTargets.Field)]
internal sealed class FolderTypeAttribute : Attribute
{
    public FolderTypeAttribute(FolderCategory category, bool isUserDefined)
    {
    }
}
