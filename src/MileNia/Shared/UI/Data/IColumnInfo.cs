/*
 * Describes one observable grid column: header, category, bound property, format string, pinned
 * flag and display position.
 */
using MileNia.Shared.ComponentModel;

namespace MileNia.Shared.UI.Data;

public interface IColumnInfo : IObservable
{
    string Header { get; set; }
    string Category { get; set; }
    string BindingProperty { get; set; }
    string StringFormat { get; set; }
    bool IsPinned { get; set; }
    int DisplayIndex { get; set; }
}
