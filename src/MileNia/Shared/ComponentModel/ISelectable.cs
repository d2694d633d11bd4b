/*
 * A selectable item with read-only, visible and selected flags and a read-only description. A
 * covariant generic form also carries the item.
 */
using System.ComponentModel;

namespace MileNia.Shared.ComponentModel
{
   public interface ISelectable : INotifyPropertyChanged
   {
      bool IsReadOnly { get; set; }

      bool IsVisible { get; set; }

      bool IsSelected { get; set; }

      string ReadOnlyDescription { get; set; }
   }

   public interface ISelectable<out T>: ISelectable, INotifyPropertyChanged
   {
      T Item { get; }
   }
}
