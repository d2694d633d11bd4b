/*
 * Layered contracts. Observable objects can suspend and resume change notifications, validatable
 * objects add IDataErrorInfo and IsValid, and domain objects add BeginEdit and EndEdit.
 */
using System.ComponentModel;

namespace MileNia.Shared.ComponentModel
{
   public interface IObservable : INotifyPropertyChanged
   {
      void SuspendPropertyChangedNotifications(bool trackNotifications = true);
      void ResumePropertyChangedNotifications();
   }

   public interface IValidatable : IObservable, INotifyPropertyChanged, IDataErrorInfo
   {
      bool IsValid { get; }
   }

   public interface IDomainObject : IValidatable, IObservable
   {
      void BeginEdit();
      void EndEdit();
   }
}
