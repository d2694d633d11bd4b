/*
 * A UI row whose visibility is read and observed through property-change notifications.
 */
using System.ComponentModel;

namespace MileNia.Shared.ComponentModel.TypeModels
{
   public interface IUIRowVisibility : INotifyPropertyChanged
   {
      #region properties

      bool IsVisible { get; }
      #endregion properties
   }
}
