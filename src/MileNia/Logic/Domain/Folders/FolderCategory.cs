/*
 * Lists the two kinds of content a folder can hold, strategies or portfolios.
 */
namespace MileNia.Logic.Domain.Folders;

public enum FolderCategory
{
    Strategies,

    Portfolios,
}
