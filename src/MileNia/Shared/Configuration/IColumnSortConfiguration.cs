/*
 * Sort state for one column: the member sorted on and its direction.
 */
namespace MileNia.Shared.Configuration;

public interface IColumnSortConfiguration
{
    string MemberName { get; set; }

    bool IsAscending { get; set; }
}
