/*
 * An observable object whose errors are grouped by enum category. It reports validity per category
 * and can return or copy those errors.
 */
using System;
using System.ComponentModel;

namespace MileNia.Shared.ComponentModel
{
   public interface IValidatedByCategory<T> : IObservable, INotifyPropertyChanged, IDataErrorInfo where T : struct, Enum
   {
      bool IsValidFor(T category);
      IPropertyErrors<T> GetErrorsFor(T category);
      IPropertyErrors<T> CopyErrors(string prefix = null, T? category = null);
   }
}
