/*
 * A collection of error messages, each optionally tagged with a category from an enum. Errors can
 * be copied from an IValidatedByCategory source with an optional prefix, and the category can be
 * kept or replaced. The errors come back as messages, human-readable text or a raw string-to-int
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace MileNia.Shared.ComponentModel
{
   /// <summary>
   /// T must be an enum value type.
   /// </summary>
   public interface IPropertyErrors<T> where T : struct, Enum
   {
      int Count { get; }

      void Add(string message);
      void Add(string message, T category);
      void Add(IEnumerable<string> messages);
      void Add(IEnumerable<string> messages, T category);
      void AddAnyErrors(IValidatedByCategory<T> source, string prefix = null);
      void AddAnyErrorsUnderDifferentCategory(IValidatedByCategory<T> source, T newCategory, string prefix = null);
      void AddAnyErrorsUnderDifferentCategory(IValidatedByCategory<T> source, T sourceCategory, T newCategory, string prefix = null);
      string ToHumanReadableList();
      bool ContainsErrorsFor(T category);
      IEnumerable<string> GetMessages();
      IReadOnlyDictionary<string, int> GetRawErrors();
   }
}
