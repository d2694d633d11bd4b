/*
 * Enumerates folder kinds, each tagged with a category and a flag that is true for the two User
 * kinds only.
 */
namespace MileNia.Logic.Domain.Folders;

public enum FolderType
{
    /// <summary>
    /// Each category has two folder types here, one flagged true and one flagged false.
    /// </summary>
    [FolderTypeAttribute(FolderCategory.Portfolios, false)]
    DynamicPortfolios,

    [FolderTypeAttribute(FolderCategory.Portfolios, true)]
    UserPortfolios,

    [FolderTypeAttribute(FolderCategory.Strategies, true)]
    UserStrategies,

    [FolderTypeAttribute(FolderCategory.Strategies, false)]
    LicensedStrategies,
}
